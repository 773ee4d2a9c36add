/*
 * Tests ShiftToExpectedModel against mocks of every collaborator, all created through one Rhino
 * Mocks repository. Each test records the calls it expects, calls PrepareToPlay and exercises one
 * model member. The teardown checks the three event catchers and verifies all recorded
 * expectations. The model starts with selection and saved index 0, and several expectations rely
 * on that.
 */
using ATSIICore.Sheets;
using ColorBar;
using NUnit.Framework;
using Rhino.Mocks;
using AlraLio.Utility;
using AlraLio.Utility.Logging;
using GenericGUI;

namespace ColorRegionViewer.ShiftToExpected.Test
{
    [TestFixture]
    public partial class TestShiftToExpectedModel : TestHelper
    {
        private MockRepository mocks;
        private ShiftToExpectedModel target;
        private EventCatcher enabledCatcher;
        private LockPatchModifier lockPatchModifier;
        private ATSIIScanLoggerInstance logger;
        private EventCatcher indexCatcher;
        private ColorRegionModifier colorRegionModifier;
        private IDeleteSheetModel sheetDeleter;
        private Shower shower;
        private EventCatcher requestCloseEventCatcher;
        private ATSIICore.ICloseRequestor closeRequestor;
        private IShiftToExpectedUpdater _shiftToExpectedUpdaterMock;
        private IPatchReInitializer _patchReInitializer;

        [SetUp]
        public void Setup()
        {
            mocks = new MockRepository();
            lockPatchModifier = mocks.CreateMock<LockPatchModifier>();
            colorRegionModifier = mocks.CreateMock<ColorRegionModifier>();
            logger = mocks.CreateMock<ATSIIScanLoggerInstance>();
            sheetDeleter = mocks.CreateMock<IDeleteSheetModel>();
            shower = mocks.CreateMock<Shower>();
            closeRequestor = mocks.CreateMock<ATSIICore.ICloseRequestor>();
            _shiftToExpectedUpdaterMock = mocks.CreateMock<IShiftToExpectedUpdater>();
            _patchReInitializer = mocks.CreateMock<IPatchReInitializer>();
        }

        [TearDown]
        public void Teardown()
        {
            AssertEventCount(enabledCatcher, 0);
            AssertEventCount(indexCatcher, 0);
            AssertEventCount(requestCloseEventCatcher, 0);
            mocks.VerifyAll();
        }

        [Test]
        public void TestSelection()
        {
            PrepareToPlay();
            // Setting a selection fires only the enabled event.
            target.Selection = 4;
            AssertEventCount(enabledCatcher, 1);
        }

        [Test]
        public void TestEnabled()
        {
            // The selection is still 0, so a lock index of 4 enables shifting.
            Expect.Call(lockPatchModifier.CurrentIndex).Return(4);
            PrepareToPlay();
            Assert.IsTrue(target.ShiftEnabled);
        }

        [Test]
        public void TestEnabledCurrentIndexIsSelected()
        {
            // The lock index equals the default selection of 0, so shifting is disabled.
            Expect.Call(lockPatchModifier.CurrentIndex).Return(0);
            PrepareToPlay();
            Assert.IsFalse(target.ShiftEnabled);
        }

        [Test]
        public void TestEnabledNoLockPatchIndex()
        {
            // A negative lock index means none is set, which disables shifting whatever the
            // selection is.
            Expect.Call(lockPatchModifier.CurrentIndex).Return(-1);
            PrepareToPlay();
            Assert.IsFalse(target.ShiftEnabled);
        }

        [Test]
        public void TestLockPatchIndexGetter()
        {
            Expect.Call(lockPatchModifier.CurrentIndex).Return(4);
            PrepareToPlay();
            Assert.AreEqual(4, target.LockPatchIndex);
        }

        [Test]
        public void TestDisplayedMeasuredBarGetter()
        {
            var region = new AlraLio.UI.Scalable.Control.ColorRegion.ColorRegionWeightedObjectArrayList();
            Expect.Call(colorRegionModifier.CurrentRegion).Return(region);
            PrepareToPlay();
            Assert.AreSame(region, target.DisplayedMeasuredBar);
        }

        [Test]
        public void TestInitialize()
        {
            // Initialize reads CurrentIndex once to seed the saved index, and then both events
            // fire.
            Expect.Call(lockPatchModifier.CurrentIndex).Return(4);
            PrepareToPlay();
            target.Initialize();
            AssertEventCount(enabledCatcher, 1);
            AssertEventCount(indexCatcher, 1);
        }

        [Test]
        public void TestShiftToExpected()
        {
            // Recorded as an expected call with the default selection of 0.
            colorRegionModifier.ShiftIndexTo(0);
            PrepareToPlay();
            target.ShiftToExpected();
            AssertEventCount(enabledCatcher, 1);
            AssertEventCount(indexCatcher, 1);
        }

        [Test]
        public void TestSave()
        {
            // Arguments are ignored because the message and title come from the resource bundle.
            Expect.Call(shower.PopupYesNoMessageBox("", "")).Return(true).IgnoreArguments();
            Expect.Call(lockPatchModifier.CurrentAlignment).Return(EAlignment.YMinor);
            sheetDeleter.DeleteAllSheets();
            // Expects index 0 (no shift was previewed), X position 0, and the alignment read back
            // unchanged.
            lockPatchModifier.ShiftIndexTo(0, 0, EAlignment.YMinor);
            _shiftToExpectedUpdaterMock.OnShiftToExpectedSaved();
            _patchReInitializer.ResetPatchZones();
            Expect.Call(lockPatchModifier.CurrentXOffset).Return(45);
            // The expected text follows from index 0 and the offset of 45 passed through the
            // model's format string.
            logger.LogEvent("Lock Patch Index set to index 0 at X position 45");
            closeRequestor.RequestClose();
            PrepareToPlay();
            target.Save();
            AssertEventCount(enabledCatcher, 1);
            AssertEventCount(requestCloseEventCatcher, 1);
        }

        [Test]
        public void TestSaveUserCancels()
        {
            Expect.Call(shower.PopupYesNoMessageBox("", "")).Return(false).IgnoreArguments();
            // With No answered, any further call on these strict mocks would be unexpected, so
            // running Save is the whole test.
            PrepareToPlay();
            target.Save();
        }

        [Test]
        public void TestSaveEnabled()
        {
            // Two reads: 0 equals the saved index 0, which gives false, and 1 differs from it,
            // which gives true.
            Expect.Call(lockPatchModifier.CurrentIndex).Return(0);
            Expect.Call(lockPatchModifier.CurrentIndex).Return(1);
            PrepareToPlay();
            Assert.IsFalse(target.SaveEnabled);
            Assert.IsTrue(target.SaveEnabled);
        }
    }
}
