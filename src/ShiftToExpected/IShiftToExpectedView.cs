/*
 * View for the shift-to-expected dialog. It raises shift, save and selection requests, exposes the
 * chosen expected patch index, and displays the measured bar and button states it is given.
 */
using System;
using ColorBar;
using AlraLio.Utility;
using AlraLio.UI.Scalable.Control.ColorRegion;


namespace ColorRegionViewer.ShiftToExpected
{
    public interface IShiftToExpectedView
    {
        event Action ShiftToExpectedRequest;
        event Action SaveRequest;
        event Action ExpectedSelectionChanged;
        void RequestClose();
        void LoadColorBarMeasured(ColorRegionWeightedObjectArrayList colorRegionWeightedObjectArrayList);
        int SelectedExpectedPatchIndex { get; }
        bool ShiftToExpectedEnabled { set; }
        bool SaveEnabled { set; }
    }
}
