// Stand-in for the AlraLio colour libraries (enumerations, colour structs, colour maths and the
// UI colour value types), which no registry serves.
using System;

namespace AlraLio.ColorEnumerations
{
	public enum EIllumObs { D50_2, D65_10 }
	public enum EDensityStatus { StatusT, StatusE }
	public enum ECalSpaceType { Absolute, PaperRelative }
}

namespace AlraLio.ColorEnumerations.ColorStructs
{
	/// <summary>Visual, cyan, magenta and yellow densities.</summary>
	public struct DENSITYSTRUCT_NS
	{
		public double v;
		public double c;
		public double m;
		public double y;

		public DENSITYSTRUCT_NS(double v, double c, double m, double y)
		{
			this.v = v;
			this.c = c;
			this.m = m;
			this.y = y;
		}
	}

	public struct CIELABCOORD
	{
		public double L;
		public double a;
		public double b;

		public CIELABCOORD(double L, double a, double b)
		{
			this.L = L;
			this.a = a;
			this.b = b;
		}
	}

	public struct CIELCHCOORD
	{
		public double L;
		public double C;
		public double h;
	}
}

namespace AlraLio.ColorMath
{
	using AlraLio.ColorEnumerations.ColorStructs;

	public static class ColorLib
	{
		/// <summary>Chroma is the length of (a, b); hue is its angle in degrees, 0 to 360.</summary>
		public static CIELCHCOORD CIELabToCIELCh(ref CIELABCOORD lab)
		{
			double h = Math.Atan2(lab.b, lab.a) * 180.0 / Math.PI;
			return new CIELCHCOORD { L = lab.L, C = Math.Sqrt(lab.a * lab.a + lab.b * lab.b), h = h < 0 ? h + 360.0 : h };
		}
	}

	public static class ColorLibEx
	{
		public struct TLABCH
		{
			public double L;
			public double a;
			public double b;
			public double C;
			public double H;

			public TLABCH(double L, double a, double b, double C, double H)
			{
				this.L = L;
				this.a = a;
				this.b = b;
				this.C = C;
				this.H = H;
			}
		}
	}
}

namespace AlraLio.UI
{
	public enum EFontSize { smaller, Small, fsSmall, Normal, fsMedium }
	public enum EFontType { regular, Regular, Book, ftDefault }
	public enum EFontStyle { Plain, fsNormal }

	public class ColorLabCh
	{
		public ColorLabCh(double L, double a, double b, double C, double h)
		{
			this.L = L;
			this.a = a;
			this.b = b;
			this.C = C;
			H = h;
		}

		public double L { get; }
		public double a { get; }
		public double b { get; }
		public double C { get; }
		public double H { get; }
	}
}
