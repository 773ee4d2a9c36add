// Stand-in for the AlraLio colour region controls (weighted colour entries, their painter and the
// detailed strip that shows a window of them), which no registry serves.
using System;
using System.Collections;
using System.Drawing;
using AlraLio.ColorEnumerations.ColorStructs;
using AlraLio.UI.SeriesHolder;
using AlraLio.UI.SeriesHolder.Data;
using AlraLio.UI.SeriesHolder.UI;

namespace AlraLio.UI.Scalable.Control.ColorRegion
{
	/// <summary>One patch: its width as weight, the colour it is drawn in, its values and whether it is a dud.</summary>
	public class ColorRegionWeightedObject : IWeightedObject
	{
		private readonly double m_dWeight;

		public ColorRegionWeightedObject(double dWeight, Color displayColor, DENSITYSTRUCT_NS density)
			: this(dWeight, displayColor, false, null, density)
		{
		}

		public ColorRegionWeightedObject(double dWeight, Color displayColor, bool bIsDud, ColorLabCh labCh, DENSITYSTRUCT_NS density)
		{
			m_dWeight = dWeight;
			DisplayColor = displayColor;
			IsDud = bIsDud;
			GetLabCH = labCh;
			GetDensity = density;
		}

		public Color DisplayColor { get; }
		public bool IsDud { get; }
		public ColorLabCh GetLabCH { get; }
		public DENSITYSTRUCT_NS GetDensity { get; }

		public double GetWeight()
		{
			return m_dWeight;
		}
	}

	public class ColorRegionWeightedObjectArrayList : IWeightedObjectArrayList
	{
		private readonly ArrayList m_list;

		public ColorRegionWeightedObjectArrayList()
		{
			m_list = new ArrayList();
		}

		public ColorRegionWeightedObjectArrayList(ColorRegionWeightedObject[] objects)
		{
			m_list = new ArrayList(objects);
		}

		public void Add(ColorRegionWeightedObject colorRegion)
		{
			m_list.Add(colorRegion);
		}

		public ArrayList GetArrayList()
		{
			return m_list;
		}
	}

	/// <summary>Fills an entry with its display colour and crosses out a dud in red.</summary>
	public class ColorRegionSeriesPainter : ISeriesElementPainter
	{
		public void PaintElement(Graphics g, Rectangle bounds, object element)
		{
			var colorRegion = (ColorRegionWeightedObject)element;
			using (var brush = new SolidBrush(colorRegion.DisplayColor))
			{
				g.FillRectangle(brush, bounds.Left, bounds.Top, Math.Max(1, bounds.Width - 1), bounds.Height);
			}
			if (colorRegion.IsDud)
			{
				using (var pen = new Pen(Color.Red, 2))
				{
					g.DrawLine(pen, bounds.Left, bounds.Top, bounds.Right, bounds.Bottom);
					g.DrawLine(pen, bounds.Left, bounds.Bottom, bounds.Right, bounds.Top);
				}
			}
		}
	}

	/// <summary>The detailed strip: shows a window of ITEMS_SHOWN entries from FirstVisibleIndex().</summary>
	public class ColorRegionSeriesHolderUserControl : SeriesHolderUserControl
	{
		private const int ITEMS_SHOWN = 15;
		private bool m_bAllowSelection;

		public void LoadColorBar(ColorRegionWeightedObjectArrayList list, ColorRegionSeriesPainter painter, OneStepSelectorBusinessLogic selectorBL, bool bAllowSelection)
		{
			m_bAllowSelection = bAllowSelection;
			InitializeMembers(list, painter, new CustomSerieSelectorPainter(3, 3, Color.Black, 6), new TickPainterNone(), selectorBL, 0, ITEMS_SHOWN);
		}

		public int FirstVisibleIndex()
		{
			return m_iFirst;
		}

		public void ShowSelection(int iIndex)
		{
			m_iFirst = iIndex;
			m_pnlSelector.Invalidate();
		}

		public bool CanShiftLeft()
		{
			return m_iFirst > 0;
		}

		public bool CanShiftRight()
		{
			return m_iFirst + m_iShown < Count;
		}

		public void ShiftLeft()
		{
			ShowSelection(Math.Max(0, m_iFirst - m_iShown));
		}

		public void ShiftRight()
		{
			if (CanShiftRight())
			{
				ShowSelection(m_iFirst + m_iShown);
			}
		}

		protected override void OnElementClicked(int iIndex)
		{
			if (m_bAllowSelection)
			{
				base.OnElementClicked(iIndex);
			}
		}
	}
}
