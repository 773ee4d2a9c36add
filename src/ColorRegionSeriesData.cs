/*
 * Declares a delegate that carries the start index of a selection, and an interface that turns a
 * measured color bar segment into a corrected one.
 */
using ColorBar;
using AlraLio.ColorEnumerations;

namespace ColorRegionViewer
{
    public delegate void GlobalRegionSelectionEventHandler(int iSelectionBeginIndex);

    public interface IColorCorrection
    {
        MeasuredColorBarSegment CorrectColorData(IMeasuredColorBarSegment measuredSegment, ATSIICore.ColorData expectedPaper, EIllumObs illumObs, EDensityStatus status, bool bDensityOnly);
    }
}
