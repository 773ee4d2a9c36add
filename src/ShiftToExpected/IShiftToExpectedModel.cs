/*
 * Model for locking a measured bar to an expected patch. The view sets Selection, ShiftToExpected
 * realigns the displayed measured bar at LockPatchIndex, and Save commits the result. Events
 * report changes to the enabled state, to the lock index, and close requests.
 */
using ColorBar;
using AlraLio.Utility;
using AlraLio.UI.Scalable.Control.ColorRegion;


namespace ColorRegionViewer.ShiftToExpected
{
    public interface IShiftToExpectedModel
    {
        event GenericEventHandler EnabledChangedEvent;
        event GenericEventHandler LockIndexChangedEvent;
        event GenericEventHandler RequestCloseEvent;

        bool ShiftEnabled { get; }
        bool SaveEnabled { get; }
        int Selection { set; }
        int LockPatchIndex { get; }
        ColorRegionWeightedObjectArrayList DisplayedMeasuredBar { get; }

        void Initialize();
        void ShiftToExpected();  // shift measured to be the same as expected, locked at a patch
        void Save();
    }
}
