using System; using static System.Math; using System.Collections.Generic; using System.Collections; using System.Diagnostics; using Dbg = System.Diagnostics.Debug; using static AlraLio.Diag.LogUtil; using static AlraLio.Diag.Log;   using static AlraLio.L10n.L10nUtil; using static AlraLio.L10n.L10nUtilTyped; 
using AlraLio.Utility;
using AlraLio.UI.Scalable.Control.ColorRegion;

namespace ColorRegionViewer
{
    /// <summary>
    /// Supplies the expected and measured bars that the viewer displays.
    /// </summary>
    public interface IColorRegionViewerModel
    {
        ColorRegionWeightedObjectArrayList GetExpectedColors();
        ColorRegionWeightedObjectArrayList GetMeasuredColors();
        /// <summary>
        /// Raised when both bars have been loaded and the view should fetch them again.
        /// </summary>
        event GenericEventHandler eColorBarsLoaded;
        event GenericEventHandler eColorBarsForceRefresh;
    }
}
