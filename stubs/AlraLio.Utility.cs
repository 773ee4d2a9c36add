// Stand-in for the AlraLio utility library (events, thread marshalling, maths, logging,
// application options and the string table), which no registry serves.
using System;
using System.Windows.Forms;

namespace AlraLio.Utility
{
	public delegate void GenericEventHandler();

	public static class GenericEventHandlerHelper
	{
		public static void FireEvent(GenericEventHandler handler)
		{
			handler?.Invoke();
		}
	}

	public static class SynchronizedInvokeHelper
	{
		/// <summary>Runs the work on the thread that created the control, invoking only when needed.</summary>
		public static void ExecuteOnCreateThread(this Control control, MethodInvoker work)
		{
			if (control.InvokeRequired)
			{
				control.Invoke(work);
			}
			else
			{
				work();
			}
		}
	}
}

namespace AlraLio.Utility.Application
{
	public enum EApplicationType
	{
		DESKTOP_APPLICATION,
		MOBILE_APPLICATION
	}
}

namespace AlraLio.Utility.Calculators
{
	public static class MathEx
	{
		public static double Round(double value, int digits)
		{
			return Math.Round(value, digits, MidpointRounding.AwayFromZero);
		}
	}
}

namespace AlraLio.Utility.Logging
{
	public class ATSIIScanLoggerInstance
	{
		/// <summary>Writes the event with its time to standard output.</summary>
		public virtual void LogEvent(string message)
		{
			Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, message);
		}
	}
}

namespace AlraLio.Localization
{
	/// <summary>Reads the string table that the derived class names from the derived class's assembly.</summary>
	public abstract class ResourceBundle
	{
		private System.Resources.ResourceManager m_resourceManager;

		protected abstract string GetResXStringLocation();

		public string GetString(string key)
		{
			if (m_resourceManager == null)
			{
				m_resourceManager = new System.Resources.ResourceManager(GetResXStringLocation(), GetType().Assembly);
			}
			return m_resourceManager.GetString(key);
		}
	}
}
