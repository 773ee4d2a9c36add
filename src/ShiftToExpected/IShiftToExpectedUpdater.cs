

/*
 * Callback notified after a shift-to-expected result has been saved.
 */
namespace ColorRegionViewer.ShiftToExpected
{
    public interface IShiftToExpectedUpdater
    {
        void OnShiftToExpectedSaved();
    }
}
