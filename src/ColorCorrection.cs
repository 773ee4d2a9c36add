/*
 * Produces the measured segment the viewer displays. In density-only mode, the color data of every
 * patch goes to the Lab builder in one batch, along with the expected paper, illuminant/observer
 * and density status. Each patch is then cloned with the Lab value at its index. Otherwise the
 * segment's full range, 0 to Count, is passed to GetMeasuredColorBarSegment.
 */
using ColorBar;
using System;
using System.Linq;
using AlraLio.ColorEnumerations;

namespace ColorRegionViewer
{
	public class ColorCorrection : IColorCorrection
	{
		private readonly IDensityToLabBuilder m_labBuilder;

		public ColorCorrection(IDensityToLabBuilder labBuilder)
		{
			m_labBuilder = labBuilder;
		}

		public MeasuredColorBarSegment CorrectColorData(IMeasuredColorBarSegment measuredSegment, ATSIICore.ColorData expectedPaper, EIllumObs illumObs, EDensityStatus status, bool bDensityOnly)
		{
			if (bDensityOnly)
			{
				var segment = new MeasuredColorBarSegment();

				var dataArray = new ATSIICore.ColorData[measuredSegment.Count];
				for (var i = 0; i < dataArray.Length; ++i)
				{
					dataArray[i] = measuredSegment[i].MeasuredColorData;
				}
				// labs is read by the same index as dataArray, so it must hold at least
				// dataArray.Length entries in patch order.
				var labs = m_labBuilder.Build(dataArray, expectedPaper, illumObs, status);
				for (var i = 0; i < dataArray.Length; ++i)
				{
					segment.AddPatchMeasured(measuredSegment[i].Clone(labs[i]));
				}

				return segment;
			}

			return measuredSegment.GetMeasuredColorBarSegment(0, measuredSegment.Count);
		}
	}
}
