using System;
using ATSIICore;
using AlraLio.ColorEnumerations;
using AlraLio.ColorEnumerations.ColorStructs;

namespace ColorRegionViewer
{
	/// <summary>
	/// Builds L a b from densities against the paper. Lightness: the visual density above the
	/// paper's gives the reflectance relative to the paper, Y = Ypaper * 10^-(v - vpaper), and Y
	/// gives L*. Hue: a* and b* move away from the paper's values with the channel densities above
	/// the paper's, a* with magenta less cyan and b* with yellow less the mean of cyan and magenta.
	/// The densities are kept as they are.
	/// </summary>
	public class DensityToLabBuilder : IDensityToLabBuilder
	{
		private const double A_PER_DENSITY = 50.0;
		private const double B_PER_DENSITY = 80.0;

		public ColorData[] Build(ColorData[] densityCds, ColorData cdExpectedPaper, EIllumObs illumObs, EDensityStatus densityStatus)
		{
			CIELABCOORD paperLab = cdExpectedPaper.GetLab();
			DENSITYSTRUCT_NS paperDensity = cdExpectedPaper.GetDensity();
			var result = new ColorData[densityCds.Length];
			for (int i = 0; i < densityCds.Length; i++)
			{
				DENSITYSTRUCT_NS density = densityCds[i].GetDensity();
				double c = density.c - paperDensity.c;
				double m = density.m - paperDensity.m;
				double y = density.y - paperDensity.y;
				double Y = LightnessToY(paperLab.L) * Math.Pow(10, paperDensity.v - density.v);
				var lab = new CIELABCOORD(YToLightness(Y), paperLab.a + A_PER_DENSITY * (m - c), paperLab.b + B_PER_DENSITY * (y - (c + m) / 2));
				result[i] = new ColorData(lab, density);
			}
			return result;
		}

		private static double YToLightness(double Y)
		{
			return Y > 0.008856 ? 116 * Math.Pow(Y, 1 / 3.0) - 16 : 903.3 * Y;
		}

		private static double LightnessToY(double L)
		{
			return L > 8 ? Math.Pow((L + 16) / 116, 3) : L / 903.3;
		}
	}
}
