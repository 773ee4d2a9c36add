/*
 * Converts an array of density color data into a new array, using paper, illuminant/observer and
 * density status.
 */
using ATSIICore;
using AlraLio.ColorEnumerations;


namespace ColorRegionViewer
{
    public interface IDensityToLabBuilder
    {
        ColorData[] Build(ColorData[] densityCds, ColorData cdExpectedPaper, EIllumObs illumObs, EDensityStatus densityStatus);
    }
}
