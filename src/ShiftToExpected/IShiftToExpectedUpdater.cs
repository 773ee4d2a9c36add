using System; using static System.Math; using System.Collections.Generic; using System.Collections; using System.Diagnostics;  using Dbg = System.Diagnostics.Debug; using static AlraLio.Diag.LogUtil; using static AlraLio.Diag.Log;   using static AlraLio.L10n.L10nUtil; using static AlraLio.L10n.L10nUtilTyped; 


namespace ColorRegionViewer.ShiftToExpected
{
    /// <summary>
    /// Receives notice after a shifted bar has been saved, so other parts can refresh.
    /// </summary>
    public interface IShiftToExpectedUpdater
    {
        void OnShiftToExpectedSaved();
    }
}
