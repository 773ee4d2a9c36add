using System; using static System.Math; using System.Collections.Generic; using System.Collections; using System.Diagnostics;  using Dbg = System.Diagnostics.Debug; using static AlraLio.Diag.LogUtil; using static AlraLio.Diag.Log;   using static AlraLio.L10n.L10nUtil; using static AlraLio.L10n.L10nUtilTyped; 
using ColorBar;
using AlraLio.Utility;
using AlraLio.UI.Scalable.Control.ColorRegion;


namespace ColorRegionViewer.ShiftToExpected
{
    /// <summary>
    /// Dialog that lets the user shift the measured bar so it lines up with the expected bar.
    /// </summary>
    public interface IShiftToExpectedView
    {
        event Action ShiftToExpectedRequest;
        event Action SaveRequest;
        /// <summary>
        /// After this is raised, read SelectedExpectedPatchIndex to get the new selection.
        /// </summary>
        event Action ExpectedSelectionChanged;
        void RequestClose();
        void LoadColorBarMeasured(ColorRegionWeightedObjectArrayList colorRegionWeightedObjectArrayList);
        int SelectedExpectedPatchIndex { get; }
        bool ShiftToExpectedEnabled { set; }
        bool SaveEnabled { set; }
    }
}
