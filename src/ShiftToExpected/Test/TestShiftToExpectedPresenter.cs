/*
 * Tests ShiftToExpectedPresenter by recording event subscriptions on a mocked view and model and
 * keeping a raiser for each event. Each test records the calls it expects, replays, builds the
 * presenter (which subscribes) and raises one event. The teardown verifies that exactly the
 * recorded calls were made.
 */
using NUnit.Framework;
using Rhino.Mocks;
using Rhino.Mocks.Interfaces;
using AlraLio.Utility;

namespace ColorRegionViewer.ShiftToExpected.Test
{
    [TestFixture]
    public class TestShiftToExpectedPresenter
    {
        private MockRepository mocks;
        private IShiftToExpectedView view;
        private IShiftToExpectedModel model;
        private IEventRaiser enabledChangedEventRaiser;
        private IEventRaiser shiftToExpectedRequestRaiser;
        private IEventRaiser expectedSelectionChangedRaiser;
        private IEventRaiser lockIndexChangedEventRaiser;
        private IEventRaiser saveRequestRaiser;
        private IEventRaiser requestCloseEventRaiser;

        [SetUp]
        public void Setup()
        {
            mocks = new MockRepository();
            model = mocks.CreateMock<IShiftToExpectedModel>();
            view = mocks.CreateMock<IShiftToExpectedView>();
            // Subscribing null while recording, with arguments ignored, expects the presenter to
            // subscribe any handler. The raiser taken from the last call then invokes that
            // handler.
            view.ShiftToExpectedRequest += null;
            shiftToExpectedRequestRaiser = LastCall.IgnoreArguments().GetEventRaiser();
            view.ExpectedSelectionChanged += null;
            expectedSelectionChangedRaiser = LastCall.IgnoreArguments().GetEventRaiser();
            view.SaveRequest += null;
            saveRequestRaiser = LastCall.IgnoreArguments().GetEventRaiser();

            // Model events are captured the same way, so tests can simulate notifications coming
            // from the model.
            model.EnabledChangedEvent += null;
            enabledChangedEventRaiser = LastCall.IgnoreArguments().GetEventRaiser();

            model.LockIndexChangedEvent += null;
            lockIndexChangedEventRaiser = LastCall.IgnoreArguments().GetEventRaiser();

            model.RequestCloseEvent += null;
            requestCloseEventRaiser = LastCall.IgnoreArguments().GetEventRaiser();
        }

        [TearDown]
        public void Teardown()
        {
            mocks.VerifyAll();
        }

        void PrepareToPlay()
        {
            mocks.ReplayAll();
            // The presenter must be created after replay, because its constructor makes the
            // recorded subscriptions.
            new ShiftToExpectedPresenter(model, view);
        }

        [Test]
        public void test_constructor()
        {
            // Passes when construction makes the six subscriptions and nothing else.
            PrepareToPlay();
        }

        [Test]
        public void test_RequestSentToModel_whenEventReceived_fromView()
        {
            model.ShiftToExpected();
            PrepareToPlay();
            shiftToExpectedRequestRaiser.Raise();
        }

        [Test]
        public void test_UpdateView_whenEnabledChangedEventReceived_fromModel()
        {
            // Both flags are read and pushed on one event, with opposite values, so swapping them
            // would fail.
            Expect.Call(model.ShiftEnabled).Return(true);
            view.ShiftToExpectedEnabled = true;
            Expect.Call(model.SaveEnabled).Return(false);
            view.SaveEnabled = false;
            PrepareToPlay();
            enabledChangedEventRaiser.Raise();
        }

        [Test]
        public void test_ModelIsUpdated_whenSelectionEventReceived_fromView()
        {
            // The selection is read from the view and copied into the model.
            Expect.Call(view.SelectedExpectedPatchIndex).Return(5);
            model.Selection = 5;
            PrepareToPlay();
            expectedSelectionChangedRaiser.Raise();
        }

        [Test]
        public void test_ViewIsUpdated_whenLockPatchIndexChanges_inModel()
        {
            var colorRegionWeightedObjectArrayList = new AlraLio.UI.Scalable.Control.ColorRegion.ColorRegionWeightedObjectArrayList();
            // The exact list instance returned by the model must reach the view.
            Expect.Call(model.DisplayedMeasuredBar).Return(colorRegionWeightedObjectArrayList);
            view.LoadColorBarMeasured(colorRegionWeightedObjectArrayList);
            PrepareToPlay();
            lockIndexChangedEventRaiser.Raise();
        }

        [Test]
        public void test_ChangesSavedInModel_whenRequested_fromView()
        {
            model.Save();
            PrepareToPlay();
            saveRequestRaiser.Raise();
        }

        [Test]
        public void test_SendCloseRequestToView_whenEventReceived_fromModel()
        {
            // A close request from the model goes to the view.
            view.RequestClose();
            PrepareToPlay();
            requestCloseEventRaiser.Raise();
        }
    }
}
