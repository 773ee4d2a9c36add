/*
 * Declares the helper that turns expected and measured color bar segments into weighted
 * color-region lists for display. It also builds a filler object for empty space between patches.
 */
using AlraLio.Utility;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control.ColorRegion;
using ColorBar;
using AlraLio.ColorEnumerations;
using ATSIICore;
using ATSIICore.Inks;


    namespace ColorRegionViewer
    {
        public interface IColorRegionViewerHelper
        {
            ColorRegionWeightedObjectArrayList ConvertExpectedToColorRegionWeightedObjectArrayList(
                IColorBarSegment expected, InkWellsInterface wells, ColorData paper, EIllumObs obs,
                EDensityStatus status, ECalSpaceType calSpaceType);
            /// <summary>
            /// The measured conversion takes the expected list as input, so callers must produce
            /// the expected list first.
            /// </summary>
            ColorRegionWeightedObjectArrayList ConvertMeasuredToColorRegionWeightedObjectArrayList(
                IColorBarSegment segmentExpected, IMeasuredColorBarSegment segmentMeasured, ColorData expectedPaper, 
                ColorRegionWeightedObjectArrayList expectedColors);
            ColorRegionWeightedObject CreateEmptySpaceColorRegionWeightedObject(ColorData cdEmptySpace, double expectedPatchWidth);
        }
    }
