/*
 * Checks that LockPatchModifier reads its index, X offset and alignment from a mocked recognition
 * information object, and that ShiftIndexTo writes all three through its setters. Each test
 * records expectations, and ReplayAndVerify then runs the call and checks that the recorded calls
 * happened.
 */
using ATSIICore.Jobs;
using ColorBar;
using NUnit.Framework;
using AlraLio.Utility.Rhino;

namespace ColorRegionViewer.ShiftToExpected.Test
{
    [TestFixture]
    public class TestLockPatchModifier : MockTestClass
    {
        private LockPatchModifier target;
        private IRecognitionInformation recognitionInformation;

        protected override void SetupImpl()
        {
            recognitionInformation = Mocks.CreateMock<IRecognitionInformation>();

            target = new LockPatchModifier(recognitionInformation);
        }

        [Test]
        public void TestCurrentIndex()
        {
            // The getter must pass the mocked value through unchanged.
            Expect.Call(recognitionInformation.LockPatchIndex).Return(87);
            ReplayAndVerify(() =>
            {
                Assert.AreEqual(87, target.CurrentIndex);
            });
        }

        [Test]
        public void TestCurrentXOffset()
        {
            Expect.Call(recognitionInformation.LockPatchXPosition).Return(45.56);
            ReplayAndVerify(() =>
            {
                Assert.AreEqual(45.56, target.CurrentXOffset);
            });
        }

        [Test]
        public void TestCurrentAlignment()
        {
            Expect.Call(recognitionInformation.Alignment).Return(EAlignment.YMajor);
            ReplayAndVerify(() =>
            {
                Assert.AreEqual(EAlignment.YMajor, target.CurrentAlignment);
            });
        }

        [Test]
        public void TestShiftIndexTo()
        {
            // These setter calls are recorded with exact values, and the call below must make
            // matching calls.
            recognitionInformation.SetLockPatchIndex(87);
            recognitionInformation.SetLockPatchXPosition(23.4);
            recognitionInformation.SetColorbarAlignment(EAlignment.XMinor);
            ReplayAndVerify(() =>
            {
                target.ShiftIndexTo(87, 23.4, EAlignment.XMinor);
            });
        }
    }
}
