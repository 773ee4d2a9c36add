/*
 * Turns expected and measured color bar segments into weighted color lists for display. Each entry
 * carries a width, display color, dud flag, Lab/LCh values and density. Expected entries take
 * their color from the patch utility and their width from the patch. Measured entries borrow the
 * width of the expected entry with the same patch number, so the expected list must be built first
 * and passed in. Gaps in the measured patch numbers, and every number after the first missing
 * index, are filled with empty-space entries in the given color.
 */
using System;
using ColorBar;
using ATSIICore;
using ATSIICore.Inks;
using AlraLio.UI.Scalable.Control.ColorRegion;
using AlraLio.UI.SeriesHolder.Data;
using AlraLio.ColorEnumerations;
using AlraLio.ColorEnumerations.ColorStructs;
using AlraLio.ColorMath;
using AlraLio.UI;

namespace ColorRegionViewer
{
	public class ColorRegionViewerHelper : IColorRegionViewerHelper
	{
		private readonly IPatchUtility m_patchUtility;
		private readonly Util.IColorUtility m_colorUtility;

		public ColorRegionViewerHelper(IPatchUtility patchUtility, Util.IColorUtility colorUtility)
		{
			m_patchUtility = patchUtility;
			m_colorUtility = colorUtility;
		}

		public ColorRegionWeightedObjectArrayList ConvertExpectedToColorRegionWeightedObjectArrayList(IColorBarSegment expected, InkWellsInterface wells, ColorData paper, EIllumObs obs, EDensityStatus status, ECalSpaceType calSpace)
		{
			ColorRegionWeightedObjectArrayList al = new ColorRegionWeightedObjectArrayList();
			var arrayList = expected.Patches;
			for (int i = 0; i < arrayList.Count; i++)
			{
				var patch = (Patch)arrayList[i];
				ColorData cd = m_patchUtility.GetPatchColorData(patch, wells, paper, obs, status, calSpace);
				al.Add(CreateColorRegionWeightedObject(cd, patch.WidthMM, false));
			}
			return al;
		}

		public ColorRegionWeightedObjectArrayList ConvertMeasuredToColorRegionWeightedObjectArrayList(IColorBarSegment expected, IMeasuredColorBarSegment measured, ColorData cdEmptySpace, ColorRegionWeightedObjectArrayList expectedColors)
		{
			// A measured segment longer than the expected one cannot be mapped onto expected
			// widths, so it is rejected before any list is built.
			if (measured.Count > expected.Count)
			{
				throw new ApplicationException(ResourceBundleColorRegionViewer.GetResourceBundle().GetString("There were more measured patches then expected."));
			}

			ColorRegionWeightedObjectArrayList al = new ColorRegionWeightedObjectArrayList();
			var arrayList = expected.Patches;

			// Patch numbers are 1-based and 0 means nothing has been placed yet. When expected
			// numbers equal position + 1, arrayList[iLastPatchNumberUsed] is the expected patch
			// just after the last placed one. Filler then runs from its number up to, but not
			// including, the measured number. E.g. with last used 2 and measured 5, filler is
			// added for 3 and 4.
			int iLastPatchNumberUsed = 0;
			for (int i = 0; i < arrayList.Count; i++)
			{
				if (measured.DoesPatchMeasuredExist(i))
				{
					PatchMeasured patchMeasured = measured[i];
					if (iLastPatchNumberUsed + 1 < patchMeasured.PatchNumber)
					{//There is one or more expected patches missing
						var patchExpected = arrayList[iLastPatchNumberUsed] as Patch;
						if (patchExpected != null)
						{
							AddWhiteSpace(al, patchExpected.PatchNumber, patchMeasured.PatchNumber, cdEmptySpace, expectedColors);
						}
					}
					al.Add(CreateColorRegionWeightedObject(patchMeasured.MeasuredColorData, GetExpectedPatchWidth(expectedColors, patchMeasured.PatchNumber), patchMeasured.IsDud));

					iLastPatchNumberUsed = patchMeasured.PatchNumber;
				}
				else
				{
					// At the first index with no measured patch, every number from the one after
					// the last placed patch through arrayList.Count becomes filler, and the loop
					// stops. E.g. with 6 expected patches and the last placed one being 4, filler
					// is added for 5 and 6 and no later measured patch is read.
					AddWhiteSpace(al, iLastPatchNumberUsed + 1, arrayList.Count + 1, cdEmptySpace, expectedColors);
					break;
				}
			}
			return al;
		}

		private void AddWhiteSpace(ColorRegionWeightedObjectArrayList al, int iLastMeasuredPatchNumber, int iNextMeasuredPatchNumber, ColorData cdEmptySpace, ColorRegionWeightedObjectArrayList expectedColors)
		{
			for (int i = iLastMeasuredPatchNumber; i < iNextMeasuredPatchNumber; i++)
			{
				AddWhiteSpaceForPatchNumber(al, i, cdEmptySpace, expectedColors);
			}
		}

		private void AddWhiteSpaceForPatchNumber(ColorRegionWeightedObjectArrayList al, int iPatchNumber, ColorData cdEmptySpace, ColorRegionWeightedObjectArrayList expectedColors)
		{
			var dWidth = GetExpectedPatchWidth(expectedColors, iPatchNumber);
			al.Add(CreateEmptySpaceColorRegionWeightedObject(cdEmptySpace, dWidth));
		}

		public ColorRegionWeightedObject CreateEmptySpaceColorRegionWeightedObject(ColorData cdEmptySpace, double expectedPatchWidth)
		{
			return CreateColorRegionWeightedObject(cdEmptySpace, expectedPatchWidth, false);
		}

		private ColorRegionWeightedObject CreateColorRegionWeightedObject(ColorData cd, double dWidth, bool bIsDud)
		{
			// L, a and b come straight from the Lab value; the LCh conversion supplies only C and
			// h.
			CIELABCOORD labCoord = cd.GetLab();
			var lab1 = labCoord;
			var lcch = ColorLib.CIELabToCIELCh(ref lab1);
			DENSITYSTRUCT_NS density = cd.GetDensity();
			return new ColorRegionWeightedObject(dWidth, m_colorUtility.GetDisplayColor(cd), bIsDud, new ColorLabCh(labCoord.L, labCoord.a, labCoord.b, lcch.C, lcch.h), density);
		}

		private static double GetExpectedPatchWidth(IWeightedObjectArrayList expectedColors, int iPatchNumber)
		{
			// The -1 maps a 1-based patch number to a list index. A number beyond the expected
			// list throws, and an entry that is not a ColorRegionWeightedObject gets width 0.
			var regionWeighted = expectedColors.GetArrayList()[iPatchNumber - 1] as ColorRegionWeightedObject;
			if (regionWeighted != null)
			{
				return regionWeighted.GetWeight();
			}
			return 0;
		}
	}
}
