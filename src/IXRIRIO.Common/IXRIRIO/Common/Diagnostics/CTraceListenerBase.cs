/*
 * Base for trace listeners that funnels every Write and WriteLine overload into WriteLine(string,
 * string). That method filters by category and hands surviving messages to the derived
 * processTracerMessage, while setEnabling adds the derived instance to Trace.Listeners or removes
 * it.
 */
using System;
using System.Diagnostics;
using System.Collections;

namespace IXRIRIO.Common.Diagnostics
{
	public abstract class CTraceListenerBase<TraceListenerType> : TraceListener
		where TraceListenerType : TraceListener
	{
		#region Public Interface

		/// <summary>
		/// Calls to it compile only when TRACE is defined.
		/// </summary>
		[Conditional("TRACE")]
		public abstract void processTracerMessage(string a_strMessage, string a_strCategory);

		public ArrayList blackList
		{
			get;
			set;
		}

		public ArrayList whiteList
		{
			get;
			set;
		}

		/// <summary>
		/// Write never produces a partial line: each call passes on a whole message, with an empty
		/// category when none is given.
		/// </summary>
		public override void Write(object a_object)
		{
			WriteLine(a_object.ToString(), string.Empty);
		}

		public override void Write(string a_strMessage)
		{
			WriteLine(a_strMessage, string.Empty);
		}

		public override void Write(object a_object, string a_strCategory)
		{
			WriteLine(a_object.ToString(), a_strCategory);
		}

		public override void Write(string a_strMessage, string a_strCategory)
		{
			WriteLine(a_strMessage, a_strCategory);
		}

		public override void WriteLine(object a_object)
		{
			WriteLine(a_object.ToString(), string.Empty);
		}

		public override void WriteLine(string a_strMessage)
		{
			WriteLine(a_strMessage, string.Empty);
		}

		public override void WriteLine(object a_object, string a_strCategory)
		{
			WriteLine(a_object.ToString(), a_strCategory);
		}

		/// <summary>
		/// A non-null whiteList takes precedence, and blackList is then ignored. BinarySearch needs
		/// each list sorted by the default comparer. Any exception from filtering or processing is
		/// discarded.
		/// </summary>
		public override void WriteLine(string a_strMessage, string a_strCategory)
		{
			try
			{
				if (whiteList != null)
				{
					if (whiteList.BinarySearch(a_strCategory) < 0)
					{
						return;
					}
				}
				else if
				(
					blackList != null &&
					blackList.BinarySearch(a_strCategory) > -1
				)
				{
					return;
				}
				processTracerMessage(a_strMessage, a_strCategory);
			}
			catch
			{
			}
		}

		#endregion
		#region Other Functions

		[Conditional("TRACE")]
		protected void setEnabling(TraceListenerType a_instance, bool a_bIsEnabled)
		{
			if (a_bIsEnabled)
			{
				// The check is by type, not by instance, so any registered listener of
				// TraceListenerType prevents adding this one.
				foreach (object TraceListener in Trace.Listeners)
				{
					if (TraceListener is TraceListenerType)
					{
						return;
					}
				}
				Trace.Listeners.Add(a_instance);
			}
			else
			{
				if (Trace.Listeners.Contains(a_instance))
				{
					Trace.Listeners.Remove(a_instance);
				}
			}
		}

		#endregion
	}
}
