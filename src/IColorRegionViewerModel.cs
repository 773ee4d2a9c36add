/*
 * Model contract that exposes the expected and measured weighted color lists and raises events
 * when the color bars load or must be redrawn.
 */
using AlraLio.Utility;
using AlraLio.UI.Scalable.Control.ColorRegion;

namespace ColorRegionViewer
{
    public interface IColorRegionViewerModel
    {
        ColorRegionWeightedObjectArrayList GetExpectedColors();
        ColorRegionWeightedObjectArrayList GetMeasuredColors();
        event GenericEventHandler eColorBarsLoaded;
        event GenericEventHandler eColorBarsForceRefresh;
    }
}
