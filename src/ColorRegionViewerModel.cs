/*
 * Loads one expected and one measured color bar segment into the base class's lists and notifies
 * listeners. The measured segment is first color-corrected and then sorted by patch number, which
 * the helper's gap filling relies on. The expected list is built next, because the measured
 * conversion takes its patch widths from it. eColorBarsLoaded is raised only once both lists are
 * set, while saving a shift-to-expected raises the force-refresh event.
 */
using ATSIICore;
using ATSIICore.Inks;
using AlraLio.ColorEnumerations;
using AlraLio.UI.Scalable.Control.ColorRegion;
using ColorBar;
using ColorRegionViewer.ShiftToExpected;

namespace ColorRegionViewer
{
	public class ColorRegionViewerModel : ColorBarRegionViewerModelBase, IShiftToExpectedUpdater
	{
		private readonly IColorCorrection m_colorCorrection;
		private readonly IColorRegionViewerHelper m_helper;
		private readonly MeasuredPatchComparerByPatchNumber m_measuredPatchComparerByPatchNumber;

		public ColorRegionViewerModel(IColorCorrection colorCorrection, IColorRegionViewerHelper helper)
		{
			m_colorCorrection = colorCorrection;
			m_helper = helper;
			m_measuredPatchComparerByPatchNumber = new MeasuredPatchComparerByPatchNumber();
		}

		public virtual void LoadSegments(IColorBarSegment cbSegmentExpected, InkWellsInterface inkWells, ColorData cdExpectedPaper, EIllumObs illumObs, EDensityStatus densityStatus, ECalSpaceType calSpaceType, IMeasuredColorBarSegment cbSegmentMeasured, bool densityOnly)
		{
			// The corrected segment replaces the parameter, so the sort and conversion below work
			// on the corrected data.
			cbSegmentMeasured = m_colorCorrection.CorrectColorData(cbSegmentMeasured, cdExpectedPaper, illumObs, densityStatus, densityOnly);

			cbSegmentMeasured.Sort(m_measuredPatchComparerByPatchNumber);

			//NOTE - It is used as a base to create the measured 
			m_expectedColors = m_helper.ConvertExpectedToColorRegionWeightedObjectArrayList(cbSegmentExpected, inkWells, cdExpectedPaper, illumObs, densityStatus, calSpaceType);

			m_measuredColors = m_helper.ConvertMeasuredToColorRegionWeightedObjectArrayList(cbSegmentExpected, cbSegmentMeasured, cdExpectedPaper, m_expectedColors);

			FireColorBarsLoaded();
		}

		public void OnShiftToExpectedSaved()
		{
			FireColorBarsForceRefresh();
		}
	}
}
