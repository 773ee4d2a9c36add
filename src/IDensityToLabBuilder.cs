using System; using static System.Math; using System.Collections.Generic; using System.Collections; using System.Diagnostics; using Dbg = System.Diagnostics.Debug; using static AlraLio.Diag.LogUtil; using static AlraLio.Diag.Log;   using static AlraLio.L10n.L10nUtil; using static AlraLio.L10n.L10nUtilTyped; 
using ATSIICore;
using AlraLio.ColorEnumerations;


namespace ColorRegionViewer
{
    /// <summary>
    /// Turns measured densities into color values.
    /// </summary>
    public interface IDensityToLabBuilder
    {
        /// <summary>
        /// Builds one color value per density entry; the paper color, illuminant/observer and
        /// density status set how the conversion is done.
        /// </summary>
        ColorData[] Build(ColorData[] densityCds, ColorData cdExpectedPaper, EIllumObs illumObs, EDensityStatus densityStatus);
    }
}
