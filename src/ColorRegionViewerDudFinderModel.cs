using System;
using AlraLio.UI.Scalable.Control.ColorRegion;
using AlraLio.UI.SeriesHolder.Data;

namespace ColorRegionViewer
{
	/// <summary>
	/// Finds bad patches in the measured list and walks from one to the next, wrapping around.
	/// </summary>
	public class ColorRegionViewerDudFinderModel : IDudFinderModel
	{
		public ColorRegionViewerDudFinderModel()
		{
		}

		public ColorRegionViewerDudFinderModel(ColorRegionWeightedObjectArrayList measuredColorRegionObjects)
		{
			if (measuredColorRegionObjects == null)
			{
				throw new ArgumentNullException("measuredColorRegionObjects");
			}

			m_measuredColorRegionObjects = measuredColorRegionObjects;
		}

		private ColorRegionWeightedObjectArrayList m_measuredColorRegionObjects;

		public bool DoesDudExist()
		{
			if (!DoesHaveMeasuredColorRegion())
			{
				return false;
			}
			foreach (ColorRegionWeightedObject colorRegionWeightedObject in m_measuredColorRegionObjects.GetArrayList())
			{
				if (colorRegionWeightedObject.IsDud)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Searches forward from the patch after the current one and wraps to 0 after the last.
		/// With 5 patches, current 3 and a bad patch at 1, it checks 4, 0, 1 and returns 1. The
		/// current patch is checked only if nothing else is bad. With no bad patch it returns the
		/// current index unchanged.
		/// </summary>
		public int GetNextDudIndex(int iCurrentIndex)
		{
			if (DoesDudExist())
			{
				int iEndIndex = m_measuredColorRegionObjects.GetArrayList().Count - 1;//End of list
				int iBeginIndex;
				if (iCurrentIndex == iEndIndex)
				{
					iBeginIndex = 0;
				}
				else
				{
					iBeginIndex = iCurrentIndex + 1;
				}
				for (int iIndex = iBeginIndex; iIndex != iCurrentIndex; iIndex++)
				{
					if (((ColorRegionWeightedObject)m_measuredColorRegionObjects.GetArrayList()[iIndex]).IsDud)
					{
						return iIndex;
					}
					else if (iEndIndex == iIndex)
					{
						// Set to -1 so the loop's increment lands on 0.
						iIndex = -1; //restart
					}
				}
			}
			return iCurrentIndex;
		}

		public void UpdateMeasuredColorRegionObjects(ColorRegionWeightedObjectArrayList arrayObj)
		{
			if (m_measuredColorRegionObjects != null && m_measuredColorRegionObjects != arrayObj && m_measuredColorRegionObjects.GetArrayList() != null)
			{
				// Clearing the old list also drops the search listener attached to it. This runs
				// before the new list is stored, and only when it is another list: clearing the
				// list handed in again would empty it.
				m_measuredColorRegionObjects.GetArrayList().Clear();//this is required to remove the dud search event listener
			}
			m_measuredColorRegionObjects = arrayObj;
		}

		private bool DoesHaveMeasuredColorRegion()
		{
			return m_measuredColorRegionObjects != null;
		}
	}
}
