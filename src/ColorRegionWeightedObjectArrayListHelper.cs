/*
 * Reads one entry of a weighted color list by index and returns either its Lab/LCh values as a
 * TLABCH or its density. Both methods cast the entry to ColorRegionWeightedObject, so an
 * out-of-range index or an entry of another type fails.
 */
using AlraLio.UI;
using AlraLio.UI.Scalable.Control.ColorRegion;

namespace ColorRegionViewer
{
    public class ColorRegionWeightedObjectArrayListHelper
    {
        public virtual AlraLio.ColorMath.ColorLibEx.TLABCH GetColorPatch(ColorRegionWeightedObjectArrayList list, int iIndex)
        {
            ColorRegionWeightedObject colorRegion = (ColorRegionWeightedObject)list.GetArrayList()[iIndex];
            return new AlraLio.ColorMath.ColorLibEx.TLABCH(colorRegion.GetLabCH.L, colorRegion.GetLabCH.a, colorRegion.GetLabCH.b, colorRegion.GetLabCH.C, colorRegion.GetLabCH.H);
        }

        public virtual AlraLio.ColorEnumerations.ColorStructs.DENSITYSTRUCT_NS GetPatchDensity(ColorRegionWeightedObjectArrayList colors, int index)
        {
            return ((ColorRegionWeightedObject)colors.GetArrayList()[index]).GetDensity;
        }
    }
}
