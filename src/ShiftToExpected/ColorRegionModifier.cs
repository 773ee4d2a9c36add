/*
 * Holds a color region and builds a copy in which the patch at a stored original index moves to a
 * requested index, with a filler paper entry in every slot the move leaves empty. Each shift
 * starts again from the original region, so repeated calls do not add up. CurrentRegion returns
 * the latest shifted copy, or the original region until the first shift.
 */
using AlraLio.UI.Scalable.Control.ColorRegion;

namespace ColorRegionViewer.ShiftToExpected
{
    public class ColorRegionModifier
    {
        private readonly ColorRegionWeightedObjectArrayList m_originalRegion;
        private readonly int m_originalIndex;
        private readonly ColorRegionWeightedObject _fillerPaperData;

        private ColorRegionWeightedObjectArrayList m_currentRegion;

        /// <summary>
        /// Leaves every field unset. Together with the virtual members, this lets a mocking library
        /// subclass the type, as the model tests do.
        /// </summary>
        protected ColorRegionModifier() { }

        public ColorRegionModifier(ColorRegionWeightedObjectArrayList originalRegion, int originalIndex, ColorRegionWeightedObject fillerPaperData)
        {
            m_originalRegion = originalRegion;
            m_originalIndex = originalIndex;
            _fillerPaperData = fillerPaperData;
            m_currentRegion = m_originalRegion;
		}

        public virtual ColorRegionWeightedObjectArrayList CurrentRegion
        {
            get
            {
                return m_currentRegion;
            }
        }

        public virtual void ShiftIndexTo(int index)
        {
            var originalArray = (ColorRegionWeightedObject[])m_originalRegion.GetArrayList().ToArray(typeof(ColorRegionWeightedObject));
            var shiftedArray = new ColorRegionWeightedObject[originalArray.Length];

            // The shift is positive when the patch moves right and negative when it moves left.
            // For example, an original index of 4 and a requested index of 2 give -2.
            var shiftNeeded = index - m_originalIndex;

            int i = 0;
            for (; i < shiftNeeded; i++)
            {
                shiftedArray[i] = _fillerPaperData;
            }
            // The bound is the full length for a forward shift and the length plus the shift for a
            // backward one. For example, length 7 and shift -2 copy originals 2..6 into slots
            // 0..4, and the last loop then fills slots 5 and 6 with filler.
            for (; i < System.Math.Min(shiftedArray.Length, shiftedArray.Length + shiftNeeded); i++)
            {
                shiftedArray[i] = originalArray[i - shiftNeeded];
            }
            for (; i < shiftedArray.Length; i++)
            {
                shiftedArray[i] = _fillerPaperData;
            }

            m_currentRegion = new ColorRegionWeightedObjectArrayList(shiftedArray);
        }
    }
}
