using System;

namespace IXRIRIO.GARNOTEC
{
	public enum FillBehavior
	{
		HoldEnd,
		Stop,
	}

	public struct CDuration
	{
		public CDuration(TimeSpan a_timeSpan)
		{
			timeSpan = a_timeSpan;
		}

		public TimeSpan timeSpan { get; private set; }
	}

	/// <summary>
	/// Animation of a double from the base value (or from) to a target value.
	/// </summary>
	public class CDoubleAnimation
	{
		public double? from { get; set; }
		public double? to { get; set; }
		public double accelerationRatio { get; set; }
		public double decelerationRatio { get; set; }
		public CDuration duration { get; set; }
		public FillBehavior fillBehavior { get; set; } = FillBehavior.HoldEnd;

		public CAnimationClock<double> createClock()
		{
			return new CAnimationClock<double>(this, (a_base, a_fProgress) =>
			{
				double l_from = from ?? a_base;
				double l_to = to ?? a_base;
				return l_from + (l_to - l_from) * a_fProgress;
			});
		}

		/// <summary>
		/// Time progress (0..1) eased by the acceleration and deceleration ratios (constant
		/// acceleration at the start, constant deceleration at the end, linear between).
		/// </summary>
		internal double ease(double a_t)
		{
			double a = accelerationRatio, d = decelerationRatio;
			if (a + d <= 0)
			{
				return a_t;
			}
			double l_fMaxRate = 2.0 / (2.0 - a - d);
			if (a_t < a)
			{
				return l_fMaxRate * a_t * a_t / (2 * a);
			}
			if (a_t <= 1 - d)
			{
				return l_fMaxRate * (a_t - a / 2);
			}
			double l_r = 1 - a_t;
			return 1 - l_fMaxRate * l_r * l_r / (2 * d);
		}
	}

	public abstract class CAnimationClockBase
	{
		internal abstract object currentValueObject { get; }
		internal abstract void detach();
	}

	/// <summary>
	/// A running animation. The clock is driven by the back-end's timer (or by tick() directly);
	/// completed fires once the duration has passed or stop() is called.
	/// </summary>
	public class CAnimationClock<T> : CAnimationClockBase
	{
		private readonly Func<T, double, T> m_interpolate;
		private T m_baseValue;
		private Action m_changed;
		private Action m_finished;
		private DateTime m_start;
		private double m_fProgress;
		private bool m_bRunning;

		internal CAnimationClock(CDoubleAnimation a_timeline, Func<T, double, T> a_interpolate)
		{
			timeline = a_timeline;
			m_interpolate = a_interpolate;
		}

		public object timeline { get; private set; }

		public event Action<CAnimationClock<T>, EventArgs> completed;

		public T currentValue => m_interpolate(m_baseValue, ((CDoubleAnimation)timeline).ease(m_fProgress));

		internal override object currentValueObject => currentValue;

		internal void attach(T a_baseValue, Action a_changed, Action a_finished)
		{
			m_baseValue = a_baseValue;
			m_changed = a_changed;
			m_finished = a_finished;
			m_start = DateTime.Now;
			m_fProgress = 0;
			m_bRunning = true;
			CAnimationClockTicker.register(this);
		}

		internal override void detach()
		{
			m_bRunning = false;
			CAnimationClockTicker.unregister(this);
		}

		/// <summary>
		/// Advances the clock to the current time.
		/// </summary>
		public void tick()
		{
			if (!m_bRunning)
			{
				return;
			}
			var l_duration = ((CDoubleAnimation)timeline).duration.timeSpan;
			m_fProgress = l_duration.Ticks <= 0 ? 1.0 : Math.Min(1.0, (DateTime.Now - m_start).Ticks / (double)l_duration.Ticks);
			m_changed?.Invoke();
			if (m_fProgress >= 1.0)
			{
				finish();
			}
		}

		/// <summary>
		/// Stops the clock without completing it: the animated value is dropped and completed is
		/// not raised.
		/// </summary>
		public void stop()
		{
			if (m_bRunning)
			{
				detach();
				m_finished?.Invoke();
			}
		}

		private void finish()
		{
			detach();
			if (((CDoubleAnimation)timeline).fillBehavior == FillBehavior.Stop)
			{
				m_finished?.Invoke();
			}
			completed?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Holds the running clocks; the host's timer calls tickAll.
	/// </summary>
	public static class CAnimationClockTicker
	{
		private static readonly System.Collections.Generic.List<CAnimationClockBase> s_clocks = new System.Collections.Generic.List<CAnimationClockBase>();

		internal static void register(CAnimationClockBase a_clock) { lock (s_clocks) s_clocks.Add(a_clock); }
		internal static void unregister(CAnimationClockBase a_clock) { lock (s_clocks) s_clocks.Remove(a_clock); }

		public static void tickAll()
		{
			CAnimationClockBase[] l_clocks;
			lock (s_clocks) l_clocks = s_clocks.ToArray();
			foreach (var l_clock in l_clocks)
			{
				(l_clock as CAnimationClock<double>)?.tick();
			}
		}
	}
}
