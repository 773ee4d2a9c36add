// Stand-in for the host's ColorBar library (colour bar segments, patches and their utilities),
// which no registry serves.
using System.Collections;
using ATSIICore;
using ATSIICore.Inks;
using AlraLio.ColorEnumerations;

namespace ColorBar
{
	public enum EAlignment { XMajor, XMinor, YMajor, YMinor }

	/// <summary>An expected patch: its 1-based number, its width and the ink well it is printed with (0 is paper).</summary>
	public class Patch
	{
		public Patch(int iPatchNumber, double dWidthMM, int iInkWell)
		{
			PatchNumber = iPatchNumber;
			WidthMM = dWidthMM;
			InkWell = iInkWell;
		}

		public int PatchNumber { get; }
		public double WidthMM { get; }
		public int InkWell { get; }
	}

	public interface IColorBarSegment
	{
		ArrayList Patches { get; }
		int Count { get; }
	}

	/// <summary>The expected patches of a colour bar, in order.</summary>
	public class ColorBarSegment : IColorBarSegment
	{
		public ArrayList Patches { get; } = new ArrayList();

		public int Count
		{
			get { return Patches.Count; }
		}
	}

	public class PatchMeasured
	{
		public PatchMeasured(int iPatchNumber, ColorData measuredColorData, bool bIsDud)
		{
			PatchNumber = iPatchNumber;
			MeasuredColorData = measuredColorData;
			IsDud = bIsDud;
		}

		public int PatchNumber { get; }
		public ColorData MeasuredColorData { get; }
		public bool IsDud { get; }

		public PatchMeasured Clone(ColorData measuredColorData)
		{
			return new PatchMeasured(PatchNumber, measuredColorData, IsDud);
		}
	}

	public interface IMeasuredColorBarSegment
	{
		int Count { get; }
		PatchMeasured this[int iIndex] { get; }
		bool DoesPatchMeasuredExist(int iIndex);
		void Sort(IComparer comparer);
		MeasuredColorBarSegment GetMeasuredColorBarSegment(int iStartIndex, int iCount);
	}

	public class MeasuredColorBarSegment : IMeasuredColorBarSegment
	{
		private readonly ArrayList m_patches = new ArrayList();

		public int Count
		{
			get { return m_patches.Count; }
		}

		public PatchMeasured this[int iIndex]
		{
			get { return (PatchMeasured)m_patches[iIndex]; }
		}

		public void AddPatchMeasured(PatchMeasured patch)
		{
			m_patches.Add(patch);
		}

		public bool DoesPatchMeasuredExist(int iIndex)
		{
			return iIndex >= 0 && iIndex < m_patches.Count;
		}

		public void Sort(IComparer comparer)
		{
			m_patches.Sort(comparer);
		}

		public MeasuredColorBarSegment GetMeasuredColorBarSegment(int iStartIndex, int iCount)
		{
			var segment = new MeasuredColorBarSegment();
			segment.m_patches.AddRange(m_patches.GetRange(iStartIndex, iCount));
			return segment;
		}
	}

	public class MeasuredPatchComparerByPatchNumber : IComparer
	{
		public int Compare(object x, object y)
		{
			return ((PatchMeasured)x).PatchNumber.CompareTo(((PatchMeasured)y).PatchNumber);
		}
	}

	public interface IPatchUtility
	{
		ColorData GetPatchColorData(Patch patch, InkWellsInterface inkWells, ColorData paper, EIllumObs illumObs, EDensityStatus densityStatus, ECalSpaceType calSpaceType);
	}

	public interface IPatchReInitializer
	{
		void ResetPatchZones();
	}
}
