using AlraLio.Utility;

namespace ColorRegionViewer.ShiftToExpected.Test
{
    public partial class TestShiftToExpectedModel
    {
        /// <summary>
        /// Ends recording, builds the target from the mocks and hangs one catcher on each of its
        /// three events.
        /// </summary>
        private void PrepareToPlay()
        {
            mocks.ReplayAll();
            target = new ShiftToExpectedModel(lockPatchModifier, colorRegionModifier, logger, sheetDeleter, shower, closeRequestor, _shiftToExpectedUpdaterMock, _patchReInitializer);
            enabledCatcher = new EventCatcher();
            indexCatcher = new EventCatcher();
            requestCloseEventCatcher = new EventCatcher();
            target.EnabledChangedEvent += enabledCatcher.Catch;
            target.LockIndexChangedEvent += indexCatcher.Catch;
            target.RequestCloseEvent += requestCloseEventCatcher.Catch;
        }
    }
}
