// Stand-in for the ATSIICore library of the host program (colour data, application options, ink
// wells, sheets and recognition information), which no registry serves.
using AlraLio.ColorEnumerations.ColorStructs;
using AlraLio.Utility.Application;
using ColorBar;

namespace ATSIICore
{
	/// <summary>One reading: its L a b values and its densities.</summary>
	public class ColorData
	{
		private readonly CIELABCOORD m_lab;
		private readonly DENSITYSTRUCT_NS m_density;

		public ColorData(CIELABCOORD lab, DENSITYSTRUCT_NS density)
		{
			m_lab = lab;
			m_density = density;
		}

		public CIELABCOORD GetLab()
		{
			return m_lab;
		}

		public DENSITYSTRUCT_NS GetDensity()
		{
			return m_density;
		}
	}

	public static class ApplicationOptions
	{
		public static EApplicationType ApplicationType { get; set; }
	}

	public interface ICloseRequestor
	{
		void RequestClose();
	}
}

namespace ATSIICore.Inks
{
	public interface InkWellsInterface
	{
		ColorData GetInkColorData(int iInkWell);
	}
}

namespace ATSIICore.Sheets
{
	public interface IDeleteSheetModel
	{
		void DeleteAllSheets();
	}
}

namespace ATSIICore.Jobs
{
	public interface IRecognitionInformation
	{
		int LockPatchIndex { get; }
		double LockPatchXPosition { get; }
		EAlignment Alignment { get; }
		void SetLockPatchIndex(int iIndex);
		void SetLockPatchXPosition(double dXPosition);
		void SetColorbarAlignment(EAlignment alignment);
	}
}
