/*
 * Shows a whole color bar as a zoomed-out series with a black selector frame and no tick marks.
 * LoadColorBar sets the small-bar flag when there are fewer than 20 patches. It then initializes
 * the series over every element, selects the first one and clears the flag.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control.ColorRegion;
using AlraLio.UI.SeriesHolder;
using AlraLio.UI.SeriesHolder.UI;

namespace ColorRegionViewer.UI
{
    /// <summary>
    /// Summary description for ColorRegionZoomedOutSeriesUserControl.
    /// </summary>
    public class ColorRegionZoomedOutSeriesUserControl : SeriesHolderUserControl
    {
        #region Constructor

        public ColorRegionZoomedOutSeriesUserControl()
            : base()
        {
            InitializeComponent();
            SetDoubleBufferingOn(false);
        }
        #endregion Constructor

        #region Public methods

        public void LoadColorBar(ColorRegionWeightedObjectArrayList weightedObjectArrayListList, ColorRegionSeriesPainter seriesElementPainter, OneStepSelectorBusinessLogic selectorBL)
        {
            // For example, 12 patches set the flag, while 20 or more leave it unchanged.
            if (weightedObjectArrayListList.GetArrayList().Count < 20)
            {
                IsASmallColorBar = true;
            }
            InitializeMembers(
            weightedObjectArrayListList,
            seriesElementPainter,
                new CustomSerieSelectorPainter(4, 4, Color.Black, 4),
                new TickPainterNone(),
            selectorBL,
            0,
            weightedObjectArrayListList.GetArrayList().Count);
            selectorBL.Select(0);
            // Clearing the flag here means it is only set while initialization and the first
            // selection run.
            IsASmallColorBar = false;
        }

        #endregion Public methods

        #region Private methods

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ColorRegionZoomedOutSeriesUserControl));
            this.m_pnlSelector.Name = "m_pnlSelector";
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(205)));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ColorRegionZoomedOutSeriesUserControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
        }
        #endregion Private methods
    }
}
