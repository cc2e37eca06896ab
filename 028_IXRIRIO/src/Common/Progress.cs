using System;
using System.ComponentModel;

namespace IXRIRIO.Common
{
	/// <summary>
	/// Interface with a read-only property that holds a progress, as well as the notify-property-changed event.
	/// </summary>
	public interface IProgress : INotifyPropertyChanged
	{
		int Value { get; }
	}

	/// <summary>
	/// Class that implements <see cref="IXRIRIO.Common.IProgress" />
	/// </summary>
	public class Progress : CNotifyPropertyChangedObject, IProgress
	{
		/// <summary>
		/// The progress value
		/// </summary>
		private int m_progressValue = Int32.MinValue;

		/// <summary>
		/// The number of finished progress steps
		/// </summary>
		private Int32 m_finishedProgressStepsCount; 
		/// <summary>
		/// The total number of progress steps
		/// </summary>
		private Int32 m_totalProgressStepsCount;

		/// <summary>
		/// Gets the progress value, which is an Int32 between 0 and 100.
		/// </summary>
		/// <value>The progress value.</value>
		public int Value
		{
			get
			{
				return m_progressValue;
			}
			private set
			{
				this.setProperty(ref m_progressValue, value, "Value");
			}
		}

		/// <summary>
		/// Increases the finished progress steps.
		/// </summary>
		/// <param name="a_newFinishedProgressSteps">The new finished progress steps.</param>
		public void IncreaseFinishedProgressSteps(Int32 a_newFinishedProgressSteps = 1)
		{
			// Init must run first. With a total of zero, the float division yields infinity or
			// NaN, and the int cast of that is unspecified. The value is truncated: 2 of 3 steps
			// gives 100f / 3 * 2 = 66.67, so 66.
			m_finishedProgressStepsCount += a_newFinishedProgressSteps;

			// Calculate the progress as value between 0 and 100.
			Int32 newProgressValue = (Int32)(100f / m_totalProgressStepsCount * m_finishedProgressStepsCount);

			// Clamped only at the top, because finishing more steps than the total would exceed
			// 100. For example, 5 of 4 steps gives 125.
			Value = (newProgressValue <= 100) ? newProgressValue : 100;
		}

		/// <summary>
		/// Initializes the specified total progress steps count.
		/// </summary>
		/// <param name="a_totalProgressStepsCount">The total progress steps count.</param>
		public void Init(Int32 a_totalProgressStepsCount)
		{
			if (a_totalProgressStepsCount <= 0)
				throw new ArgumentOutOfRangeException("a_totalProgressStepsCount", @"The total progress steps count must be greater than zero!");

			// Finished steps are kept, so call Reset before Init to start a new run.
			m_totalProgressStepsCount = a_totalProgressStepsCount;
		}

		/// <summary>
		/// Resets this instance.
		/// </summary>
		public void Reset()
		{
			m_finishedProgressStepsCount = 0;
			m_totalProgressStepsCount = 0;
			// Int32.MinValue lies outside 0..100 and marks the not-started state, as at
			// construction.
			Value = Int32.MinValue;
		}
	}
}
