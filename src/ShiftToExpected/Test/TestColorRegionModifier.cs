/*
 * Tests ColorRegionModifier on a seven-patch region of rainbow colors whose original lock index is
 * 4, with a white filler entry. Each test shifts once and compares the display colors of the
 * resulting array slot by slot.
 */
using System.Drawing;
using NUnit.Framework;
using AlraLio.ColorEnumerations.ColorStructs;
using AlraLio.UI.Scalable.Control.ColorRegion;

namespace ColorRegionViewer.ShiftToExpected.Test
{
    [TestFixture]
    public class TestColorRegionModifier
    {
        private Color[] colors;
        private ColorRegionWeightedObjectArrayList originalRegion;
        private ColorRegionWeightedObject fillerPaperData;
        private ColorRegionModifier target;

        [SetUp]
        public void Setup()
        {
            colors = new Color[]
            {
                Color.Red,
                Color.Orange,
                Color.Yellow,
                Color.Green,
                Color.Blue,
                Color.Indigo,
                Color.Violet,
            };

            var originalRegionObjects = new[]
            {
                new ColorRegionWeightedObject(5, colors[0], new DENSITYSTRUCT_NS()),
                new ColorRegionWeightedObject(5, colors[1], new DENSITYSTRUCT_NS()),
                new ColorRegionWeightedObject(5, colors[2], new DENSITYSTRUCT_NS()),
                new ColorRegionWeightedObject(5, colors[3], new DENSITYSTRUCT_NS()),
                new ColorRegionWeightedObject(5, colors[4], new DENSITYSTRUCT_NS()),
                new ColorRegionWeightedObject(5, colors[5], new DENSITYSTRUCT_NS()),
                new ColorRegionWeightedObject(5, colors[6], new DENSITYSTRUCT_NS()),
            };
            originalRegion = new ColorRegionWeightedObjectArrayList(originalRegionObjects);
            fillerPaperData = new ColorRegionWeightedObject(5, Color.White, new DENSITYSTRUCT_NS());
            // Original index 4 is the Blue patch.
            target = new ColorRegionModifier(originalRegion, 4, fillerPaperData);
        }

        [TearDown]
        public void Teardown()
        {

        }

        [Test]
        public void test_ShiftBackward()
        {
            // A shift of -2 moves originals 2..6 (Yellow to Violet) into slots 0..4 and fills
            // slots 5 and 6 with white.
            target.ShiftIndexTo(2);
            var shiftedArray = (ColorRegionWeightedObject[])target.CurrentRegion.GetArrayList().ToArray(typeof(ColorRegionWeightedObject));
            AssertColorsAreEqual(new[]
            { 
                Color.Yellow, Color.Green, Color.Blue, Color.Indigo, Color.Violet,Color.White, Color.White
            }, shiftedArray);
        }

        [Test]
        public void test_ShiftForward()
        {
            // A shift of +1 puts white in slot 0 and originals 0..5 in slots 1..6, so Violet falls
            // off the end.
            target.ShiftIndexTo(5);
            var shiftedArray = (ColorRegionWeightedObject[])target.CurrentRegion.GetArrayList().ToArray(typeof(ColorRegionWeightedObject));
            AssertColorsAreEqual(new[]
            { 
                Color.White, Color.Red, Color.Orange, Color.Yellow, Color.Green, Color.Blue, Color.Indigo
            }, shiftedArray);
        }

        private static void AssertColorsAreEqual(Color[] expected, ColorRegionWeightedObject[] shifted)
        {
            // The length is checked first, so a shorter result fails here instead of indexing past
            // its end.
            Assert.AreEqual(expected.Length, shifted.Length);
            for (int i = 0; i < expected.Length; i++)
            {
                Assert.AreEqual(expected[i], shifted[i].DisplayColor);
            }
        }
    }
}
