/*
 * Holds the expected and measured color lists that subclasses fill in, and raises the two events
 * that presenters subscribe to. Each getter throws an ApplicationException until a subclass has
 * assigned the matching list. A subclass must therefore set both lists before it fires
 * eColorBarsLoaded, because listeners read them straight away.
 */
using System;
using AlraLio.UI.Scalable.Control.ColorRegion;
using AlraLio.Utility;

namespace ColorRegionViewer
{
	public abstract class ColorBarRegionViewerModelBase : IColorRegionViewerModel
	{
		public event GenericEventHandler eColorBarsLoaded;
		public event GenericEventHandler eColorBarsForceRefresh;

		protected ColorRegionWeightedObjectArrayList m_expectedColors;
		protected ColorRegionWeightedObjectArrayList m_measuredColors;

		public ColorRegionWeightedObjectArrayList GetExpectedColors()
		{
			if (m_expectedColors == null)
			{
				throw new ApplicationException("No Color Region has been loaded");
			}
			return m_expectedColors;
		}

		public ColorRegionWeightedObjectArrayList GetMeasuredColors()
		{
			if (m_measuredColors == null)
			{
				throw new ApplicationException("No Color Region has been loaded");
			}
			return m_measuredColors;
		}

		protected void FireColorBarsLoaded()
		{
			// The null-conditional invoke makes firing with no subscribers a no-op.
			eColorBarsLoaded?.Invoke();
		}

		/// <summary>
		/// Asks listeners to reload the lists they already hold and keep their scroll position and
		/// selections.
		/// </summary>
		protected void FireColorBarsForceRefresh()
		{
			eColorBarsForceRefresh?.Invoke();
		}
	}
}
