// Stand-ins for the parts that the host program hands to the library (ink wells, patch colours,
// display colours, recognition information, the job's sheets and the scanner's patch zones),
// which belong to the host and no registry serves. They work on the data the host gives them.
using System;
using System.Collections.Generic;
using System.Drawing;
using AlraLio.ColorEnumerations;
using ATSIICore;
using ATSIICore.Inks;
using ColorBar;

namespace ATSIICore.Inks
{
	public class InkWells : InkWellsInterface
	{
		private readonly Dictionary<int, ColorData> m_inks = new Dictionary<int, ColorData>();

		public void SetInkColorData(int iInkWell, ColorData colorData)
		{
			m_inks[iInkWell] = colorData;
		}

		public ColorData GetInkColorData(int iInkWell)
		{
			return m_inks[iInkWell];
		}
	}
}

namespace ATSIICore.Jobs
{
	public class RecognitionInformation : IRecognitionInformation
	{
		public RecognitionInformation(int iLockPatchIndex, double dLockPatchXPosition, ColorBar.EAlignment alignment)
		{
			LockPatchIndex = iLockPatchIndex;
			LockPatchXPosition = dLockPatchXPosition;
			Alignment = alignment;
		}

		public int LockPatchIndex { get; private set; }
		public double LockPatchXPosition { get; private set; }
		public ColorBar.EAlignment Alignment { get; private set; }

		public void SetLockPatchIndex(int iIndex)
		{
			LockPatchIndex = iIndex;
		}

		public void SetLockPatchXPosition(double dXPosition)
		{
			LockPatchXPosition = dXPosition;
		}

		public void SetColorbarAlignment(ColorBar.EAlignment alignment)
		{
			Alignment = alignment;
		}
	}
}

namespace ATSIICore.Sheets
{
	/// <summary>The job's measured sheets.</summary>
	public class SheetStore : IDeleteSheetModel
	{
		public List<string> Sheets { get; } = new List<string>();

		public void DeleteAllSheets()
		{
			Console.WriteLine("Deleted {0} measured sheet(s): {1}", Sheets.Count, string.Join(", ", Sheets));
			Sheets.Clear();
		}
	}
}

namespace ColorBar
{
	/// <summary>An expected patch has the colour data of its ink well; ink well 0 is the paper.</summary>
	public class PatchUtility : IPatchUtility
	{
		public ColorData GetPatchColorData(Patch patch, InkWellsInterface inkWells, ColorData paper, EIllumObs illumObs, EDensityStatus densityStatus, ECalSpaceType calSpaceType)
		{
			return patch.InkWell == 0 ? paper : inkWells.GetInkColorData(patch.InkWell);
		}
	}

	/// <summary>Resetting the scanner's patch zones is the host's scanning engine's work; this only reports it.</summary>
	public class PatchReInitializer : IPatchReInitializer
	{
		public void ResetPatchZones()
		{
			Console.WriteLine("Patch zones reset");
		}
	}
}

namespace Util
{
	/// <summary>Turns L a b (D50) into the sRGB colour shown on screen.</summary>
	public class ColorUtility : IColorUtility
	{
		public Color GetDisplayColor(ColorData colorData)
		{
			var lab = colorData.GetLab();
			double fy = (lab.L + 16) / 116;
			double X = 0.9642 * InverseF(fy + lab.a / 500);
			double Y = InverseF(fy);
			double Z = 0.8251 * InverseF(fy - lab.b / 200);
			// XYZ (D50) to linear sRGB, Bradford-adapted.
			return Color.FromArgb(
				Encode(3.1338561 * X - 1.6168667 * Y - 0.4906146 * Z),
				Encode(-0.9787684 * X + 1.9161415 * Y + 0.0334540 * Z),
				Encode(0.0719453 * X - 0.2289914 * Y + 1.4052427 * Z));
		}

		private static double InverseF(double t)
		{
			return t * t * t > 0.008856 ? t * t * t : (t - 16.0 / 116) / 7.787;
		}

		private static int Encode(double linear)
		{
			linear = Math.Max(0, Math.Min(1, linear));
			double encoded = linear <= 0.0031308 ? 12.92 * linear : 1.055 * Math.Pow(linear, 1 / 2.4) - 0.055;
			return (int)Math.Round(255 * encoded);
		}
	}
}
