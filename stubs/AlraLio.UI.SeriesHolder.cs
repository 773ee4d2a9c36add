// Stand-in for the AlraLio series holder library (selector logic, painters and the strip control
// that draws a list of weighted entries and lets the user pick one), which no registry serves.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.SeriesHolder.Data;

namespace AlraLio.UI.SeriesHolder.Data
{
	public interface IWeightedObject
	{
		double GetWeight();
	}

	public interface IWeightedObjectArrayList
	{
		ArrayList GetArrayList();
	}
}

namespace AlraLio.UI.SeriesHolder
{
	/// <summary>Selects a window of a fixed width in a list of a fixed count; it starts with the first window.</summary>
	public class OneStepSelectorBusinessLogic
	{
		private readonly int m_iCount;
		private readonly int m_iWidth;
		private int m_iStart;
		private int m_iEnd;

		public OneStepSelectorBusinessLogic(int iCount, int iWidth)
		{
			m_iCount = iCount;
			m_iWidth = iWidth;
			Select(0);
		}

		/// <summary>Selects iIndex .. iIndex + width - 1, moved back inside the list where it would pass an end.</summary>
		public void Select(int iIndex)
		{
			m_iStart = Math.Max(0, Math.Min(iIndex, m_iCount - m_iWidth));
			m_iEnd = Math.Min(m_iCount, m_iStart + m_iWidth) - 1;
		}

		public void Select(int iBeginIndex, int iEndIndex)
		{
			m_iStart = iBeginIndex;
			m_iEnd = iEndIndex;
		}

		public int GetStartSelection()
		{
			return m_iStart;
		}

		public int GetEndSelection()
		{
			return m_iEnd;
		}
	}

	public interface ISeriesElementPainter
	{
		void PaintElement(Graphics g, Rectangle bounds, object element);
	}

	/// <summary>Frames the selected range: top and bottom bars of one pen size, sides of the other.</summary>
	public class CustomSerieSelectorPainter
	{
		private readonly int m_iHorizontalPenSize;
		private readonly int m_iVerticalPenSize;
		private readonly Color m_color;
		private readonly int m_iMinimumWidth;

		public CustomSerieSelectorPainter(int iHorizontalPenSize, int iVerticalPenSize, Color color, int iMinimumWidth)
		{
			m_iHorizontalPenSize = iHorizontalPenSize;
			m_iVerticalPenSize = iVerticalPenSize;
			m_color = color;
			m_iMinimumWidth = iMinimumWidth;
		}

		public void PaintSelection(Graphics g, Rectangle bounds)
		{
			bounds.Width = Math.Max(bounds.Width, m_iMinimumWidth);
			using (var brush = new SolidBrush(m_color))
			{
				g.FillRectangle(brush, bounds.Left, bounds.Top, bounds.Width, m_iHorizontalPenSize);
				g.FillRectangle(brush, bounds.Left, bounds.Bottom - m_iHorizontalPenSize, bounds.Width, m_iHorizontalPenSize);
				g.FillRectangle(brush, bounds.Left, bounds.Top, m_iVerticalPenSize, bounds.Height);
				g.FillRectangle(brush, bounds.Right - m_iVerticalPenSize, bounds.Top, m_iVerticalPenSize, bounds.Height);
			}
		}
	}

	public class TickPainterNone
	{
		public void PaintTicks(Graphics g, Rectangle bounds)
		{
		}
	}
}

namespace AlraLio.UI.SeriesHolder.UI
{
	/// <summary>
	/// Draws the shown entries of a list side by side, each as wide as its share of their weights,
	/// frames the selected range, and selects the entry under a click.
	/// </summary>
	public class SeriesHolderUserControl : AlraLio.UI.Scalable.Control.ScalablePanel
	{
		public delegate void ElementSelected();
		public event ElementSelected eElementSelected;

		protected readonly SelectorPanel m_pnlSelector;
		protected OneStepSelectorBusinessLogic m_selectorBL;
		protected int m_iFirst;
		protected int m_iShown;
		private IWeightedObjectArrayList m_list;
		private ISeriesElementPainter m_painter;
		private CustomSerieSelectorPainter m_selectorPainter;
		private TickPainterNone m_tickPainter;

		public SeriesHolderUserControl()
		{
			m_pnlSelector = new SelectorPanel();
			m_pnlSelector.Dock = DockStyle.Fill;
			m_pnlSelector.Paint += (sender, e) => PaintSeries(e.Graphics);
			m_pnlSelector.MouseClick += (sender, e) => ClickAt(e.X);
			Controls.Add(m_pnlSelector);
			SetDoubleBufferingOn(true);
		}

		public bool IsASmallColorBar { get; set; }

		public void SetDoubleBufferingOn(bool bOn)
		{
			m_pnlSelector.SetDoubleBuffered(bOn);
		}

		protected int Count
		{
			get { return m_list == null ? 0 : m_list.GetArrayList().Count; }
		}

		protected void InitializeMembers(IWeightedObjectArrayList list, ISeriesElementPainter painter, CustomSerieSelectorPainter selectorPainter, TickPainterNone tickPainter, OneStepSelectorBusinessLogic selectorBL, int iFirst, int iShown)
		{
			m_list = list;
			m_painter = painter;
			m_selectorPainter = selectorPainter;
			m_tickPainter = tickPainter;
			m_selectorBL = selectorBL;
			m_iFirst = iFirst;
			m_iShown = iShown;
			m_pnlSelector.Invalidate();
		}

		protected virtual void OnElementClicked(int iIndex)
		{
			m_selectorBL.Select(iIndex);
			m_pnlSelector.Invalidate();
			eElementSelected?.Invoke();
		}

		/// <summary>The bounds of the shown entries, from m_iFirst on, each as wide as its share of their weights.</summary>
		private Rectangle[] GetElementBounds()
		{
			int iLast = Math.Min(Count, m_iFirst + m_iShown);
			var bounds = new Rectangle[Math.Max(0, iLast - m_iFirst)];
			double dTotal = 0;
			for (int i = m_iFirst; i < iLast; i++)
			{
				dTotal += ((IWeightedObject)m_list.GetArrayList()[i]).GetWeight();
			}
			int iWidth = m_pnlSelector.ClientSize.Width;
			double dSum = 0;
			for (int i = 0; i < bounds.Length; i++)
			{
				int iLeft = (int)(iWidth * dSum / dTotal);
				dSum += ((IWeightedObject)m_list.GetArrayList()[m_iFirst + i]).GetWeight();
				bounds[i] = new Rectangle(iLeft, 0, (int)(iWidth * dSum / dTotal) - iLeft, m_pnlSelector.ClientSize.Height);
			}
			return bounds;
		}

		private void PaintSeries(Graphics g)
		{
			if (m_list == null)
			{
				return;
			}
			var bounds = GetElementBounds();
			for (int i = 0; i < bounds.Length; i++)
			{
				m_painter.PaintElement(g, bounds[i], m_list.GetArrayList()[m_iFirst + i]);
			}
			int iStart = Math.Max(m_selectorBL.GetStartSelection(), m_iFirst) - m_iFirst;
			int iEnd = Math.Min(m_selectorBL.GetEndSelection() - m_iFirst, bounds.Length - 1);
			if (iStart <= iEnd)
			{
				m_selectorPainter.PaintSelection(g, Rectangle.FromLTRB(bounds[iStart].Left, 0, bounds[iEnd].Right, m_pnlSelector.ClientSize.Height));
			}
			m_tickPainter.PaintTicks(g, m_pnlSelector.ClientRectangle);
		}

		private void ClickAt(int iX)
		{
			if (m_list == null)
			{
				return;
			}
			var bounds = GetElementBounds();
			for (int i = 0; i < bounds.Length; i++)
			{
				if (iX >= bounds[i].Left && iX < bounds[i].Right)
				{
					OnElementClicked(m_iFirst + i);
					return;
				}
			}
		}

		public class SelectorPanel : Panel
		{
			public void SetDoubleBuffered(bool bOn)
			{
				DoubleBuffered = bOn;
			}
		}
	}
}
