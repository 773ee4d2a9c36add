/*
 * Shows expected and measured color-region series side by side, each in a detailed bar that
 * selects one item at a time and in a zoomed-out global bar that selects a window of
 * NumberItemInDetailedView items. Each bar is driven by a OneStepSelectorBusinessLogic that is
 * created when its data is loaded, so the Load methods must run before any selection or index
 * member is used. Clicks on bars and on the scroll buttons are only turned into events for a
 * listener. The listener then calls back members such as ShiftLeft or SetGlobalBarSelection to
 * change what is shown. Many interface setters are empty, so LAB, density and patch-number values
 * passed to this view are dropped.
 */
using System;
using System.Drawing;

using AlraLio.UI;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control.ColorRegion;
using AlraLio.UI.SeriesHolder;

using AlraLio.Utility;

using ATSIICore;

namespace ColorRegionViewer
{
	/// <summary>
	/// Summary description for PnlColorRegionViewerMinimal.
	/// </summary>
	public class PnlColorRegionViewerMinimal : 
        AlraLio.UI.Scalable.Control.ScalablePanel, 
        IColorRegionViewerView,
        ShiftToExpected.IShiftToExpectedView
	{
        private ColorRegionSeriesHolderUserControl m_cbrRegionExpected;
		private ColorRegionSeriesHolderUserControl m_cbrRegionMeasured;
        /// <summary>
        /// One painter shared by the measured detailed bar and both global bars; the expected
        /// detailed bar is given its own new painter on every load.
        /// </summary>
        private readonly ColorRegionSeriesPainter m_cbrRegionPainter;        
        private AlraLio.UI.Scalable.Control.ScalableLabel m_lblTarget1;
        private AlraLio.UI.Scalable.Control.ScalableLabel m_lblMeasured1;
        private UI.ColorRegionZoomedOutSeriesUserControl m_cbrGlobalExpected;
        private UI.ColorRegionZoomedOutSeriesUserControl m_cbrGlobalMeasured;
        /// <summary>
        /// The detailed selectors are built with a span of 1 and the global ones with a span of
        /// NumberItemInDetailedView; each is replaced on every load, and all stay null until then.
        /// </summary>
        private OneStepSelectorBusinessLogic m_measuredBL;
        private OneStepSelectorBusinessLogic m_measuredGlobalBL;
        private OneStepSelectorBusinessLogic m_expectedBL;
        private AlraLio.UI.Scalable.Control.BtnScrollRight m_btnScrollRight;
        private AlraLio.UI.Scalable.Control.BtnScrollLeft m_btnScrollLeft;
        private OneStepSelectorBusinessLogic m_expectedGlobalBL;

        public event Action CloseViewEvent;

        public event Action ShiftLeftEvent;

        public event Action ShiftRightEvent;

        public event Action FindNextDudEvent;

        public event GenericEventHandler eCloseRequestEvent;

        public event Action ShiftToExpectedRequest;

        public event Action SaveRequest;

        public event Action ExpectedSelectionChanged;

        /// <summary>
        /// Carries the measured selector's start index, not the value that was requested.
        /// </summary>
        public event Action<int> MeasuredPatchSelectionEvent;


        public event Action<int> ExpectedPatchSelectionEvent;

        public event Action<int> GlobalRegionSelection;

        /// <summary>
        /// InitializeComponent creates and wires the child controls; the bars hold no data until
        /// LoadColorBarExpected and LoadColorBarMeasured are called.
        /// </summary>
        public PnlColorRegionViewerMinimal()
		{                                
            InitializeComponent();

            m_cbrRegionPainter = new ColorRegionSeriesPainter();
        }

        /// <summary>
        /// This layout has no LAB/CH or density panels, so these flags are accepted and have no
        /// effect.
        /// </summary>
        public bool ExpectedLABCHPanelVisible {
            set {}
        }

        public bool MeasuredLABCHPanelVisible {
            set {}
        }

        public bool ExpectedDensityPanelVisible {
            set {}
        }

        public bool MeasuredDensityPanelVisible {
            set {}
        }

        /// <summary>
        /// Replaces the measured caption with the localized string stored under
        /// "simulatedMeasurementLabelText".
        /// </summary>
        public void SetMeasuredBarLabelTextToSimulated() {
            m_lblMeasured1.Text = ResourceBundleColorRegionViewer.GetResourceBundle().GetString("simulatedMeasurementLabelText");
        }
        
        /// <summary>
        /// Builds two selectors over the same item count: a single-item one for the detailed bar
        /// and a 15-item window for the global bar. bAllowSelection reaches only the detailed bar,
        /// and any earlier global window is not kept.
        /// </summary>
        public void LoadColorBarExpected(ColorRegionWeightedObjectArrayList weightedObjectArrayListList, bool bAllowSelection)
        {
            m_expectedBL = new OneStepSelectorBusinessLogic(weightedObjectArrayListList.GetArrayList().Count, 1);
            m_cbrRegionExpected.LoadColorBar(weightedObjectArrayListList, new ColorRegionSeriesPainter(), m_expectedBL, bAllowSelection);
            m_expectedGlobalBL = new OneStepSelectorBusinessLogic(weightedObjectArrayListList.GetArrayList().Count, NumberItemInDetailedView);
            m_cbrGlobalExpected.LoadColorBar(weightedObjectArrayListList, m_cbrRegionPainter, m_expectedGlobalBL);
        }

        public void LoadColorBarMeasured(ColorRegionWeightedObjectArrayList weightedObjectArrayListList)
        {
            m_measuredBL = new OneStepSelectorBusinessLogic(weightedObjectArrayListList.GetArrayList().Count, 1);
            m_cbrRegionMeasured.LoadColorBar(weightedObjectArrayListList, m_cbrRegionPainter, m_measuredBL, true);
            
            {
                var bWasInstantiated = false;
                var iStart = 0;
                var iEnd = 0;
                if(m_measuredGlobalBL != null)
                {
                    bWasInstantiated = true;
                    iStart = m_measuredGlobalBL.GetStartSelection();
                    iEnd = m_measuredGlobalBL.GetEndSelection();
                }
                m_measuredGlobalBL = new OneStepSelectorBusinessLogic(weightedObjectArrayListList.GetArrayList().Count,NumberItemInDetailedView);
                m_cbrGlobalMeasured.LoadColorBar(weightedObjectArrayListList, m_cbrRegionPainter, m_measuredGlobalBL);
                if(bWasInstantiated)
                {
                    SetGlobalBarSelection(iStart,iEnd);
                    FireGlobalRegionSelectionFromMeasured();   
                }
            }
        }

        /// <summary>
        /// Fixed width of the window that the global selectors move; the detailed selectors always
        /// use 1.
        /// </summary>
        public int NumberItemInDetailedView { get { return 15; } }

        /// <summary>
        /// Both detailed bars must be able to move, so expected and measured items stay in the same
        /// columns.
        /// </summary>
        public bool CanShiftLeft
        { 
            get 
            {
                return m_cbrRegionMeasured.CanShiftLeft() && m_cbrRegionExpected.CanShiftLeft();
            }
        }
       

        public bool CanShiftRight
        { 
            get 
            { 
                return m_cbrRegionMeasured.CanShiftRight() && m_cbrRegionExpected.CanShiftRight();
            }
        }

        /// <summary>
        /// Only enables the button; clicking it raises ShiftLeftEvent and does not scroll by
        /// itself.
        /// </summary>
        public bool ShiftLeftEnabled
        {
            set
            {
                m_btnScrollLeft.Enabled = value;
            }
        }

        public bool ShiftRightEnabled
        {
            set
            {
                m_btnScrollRight.Enabled = value;
            }
        }

        /// <summary>
        /// This view has no find-next button, so the value is dropped.
        /// </summary>
        public bool FindNextDudEnabled
        {
            set
            {
                
            }
        }


        /// <summary>
        /// Both detailed bars move together so their items stay aligned.
        /// </summary>
        public void ShiftLeft()
        {
            m_cbrRegionMeasured.ShiftLeft();
            m_cbrRegionExpected.ShiftLeft();
        }

        public void ShiftRight()
        {
            m_cbrRegionMeasured.ShiftRight();
            m_cbrRegionExpected.ShiftRight();
        }

        /// <summary>
        /// Scrolls both detailed bars to the index and selects it through the property setters.
        /// Those setters raise ExpectedPatchSelectionEvent, ExpectedSelectionChanged and
        /// MeasuredPatchSelectionEvent. After the repaint the selectors are set again directly,
        /// which raises no further events. Layout is suspended across these steps.
        /// </summary>
        public void SetColorBarVisibleIndex(int iItemIndex)
        {
            SuspendLayout();

            FirstVisibleDetailedPatchViewed = iItemIndex;
            SelectedExpectedPatchIndex = iItemIndex;
            SelectedMeasuredPatchIndex = iItemIndex;
            
            m_cbrRegionExpected.Refresh();
            m_expectedBL.Select(iItemIndex);

            m_cbrRegionMeasured.Refresh();
            m_measuredBL.Select(iItemIndex);
            
            ResumeLayout();
        }
        
        /// <summary>
        /// Writes one window into both global selectors, which keeps the two global bars on the
        /// same range.
        /// </summary>
        public void SetGlobalBarSelection(int iSelectionBeginIndex, int iSelectionEndIndex)
        {
            m_expectedGlobalBL.Select(iSelectionBeginIndex, iSelectionEndIndex);
            m_cbrGlobalExpected.Refresh();

            m_measuredGlobalBL.Select(iSelectionBeginIndex, iSelectionEndIndex);
            m_cbrGlobalMeasured.Refresh();
        }

        /// <summary>
        /// Raises CloseViewEvent, which is separate from eCloseRequestEvent raised by RequestClose.
        /// </summary>
        public void NotifyOfClose()
        {
            if(CloseViewEvent != null)
                CloseViewEvent();
        }       

        public int ExpectedPatchNumber {
            set {}
        }

        public int MeasuredPatchNumber {
            set {}
        }

        public double ExpectedLval {
            set {}
        }

        public double Expectedaval {
            set {}
        }

        public double Expectedbval {
            set {}
        }

        public double ExpectedCval
        {
            set {}
        }

        public double ExpectedHval
        {
            set {}
        }

        public double MeasuredLval
        {
            set {}
        }

        public double Measuredaval
        {
            set {}
        }

        public double Measuredbval
        {
            set {}
        }

        public double MeasuredCval
        {
            set {}
        }

        public double MeasuredHval
        {
            set {}
        }

        public void SetMeasuredDensities(double v, double c, double m, double y) {}

        public void SetExpectedDensities(double v, double c, double m, double y) {}

        /// <summary>
        /// Reads the measured bar only and relies on both detailed bars having been shifted
        /// together. The setter scrolls both bars and repaints inside ExecuteOnCreateThread.
        /// </summary>
        [System.ComponentModel.Browsable(false)]        
        public int FirstVisibleDetailedPatchViewed
        {
            get { return m_cbrRegionMeasured.FirstVisibleIndex(); }
            set
            {
                this.ExecuteOnCreateThread(
                    () => 
                    {
                        if(m_cbrRegionMeasured != null)
                        {
                            m_cbrRegionMeasured.ShowSelection(value);
                        }
                        if(m_cbrRegionExpected != null)
                        {
                            m_cbrRegionExpected.ShowSelection(value);
                        }   
                        Refresh();
                    });
            }
        }

        /// <summary>
        /// Selecting also raises MeasuredPatchSelectionEvent; the getter fails until
        /// LoadColorBarMeasured has created the selector.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int SelectedMeasuredPatchIndex
        {
            get { return m_measuredBL.GetStartSelection(); }
            set
            {
                this.ExecuteOnCreateThread(
                    () => 
                    { 
                        m_measuredBL.Select(value);
                        OnCBRMeasuredElementSelected();
                    });               
            }
        }
       

        /// <summary>
        /// Unlike the measured setter, this raises two events, first the index and then
        /// ExpectedSelectionChanged.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int SelectedExpectedPatchIndex
        {
            get { return m_expectedBL.GetStartSelection(); }
            set
            {
                this.ExecuteOnCreateThread(
                    () => 
                    {
                        m_expectedBL.Select(value);
                        OnCBRExpectedElementSelected(); 
                    });
            }
        }
      

        public bool ShiftToExpectedEnabled
        {
            set { }
        }

        public bool SaveEnabled
        {
            set {}
        }

        public void RequestClose()
        {
            GenericEventHandlerHelper.FireEvent(eCloseRequestEvent);
        }

        #region Private Methods
        private void FireShiftLeftEvent(object obj, EventArgs e)
        {
            if(ShiftLeftEvent != null)
                ShiftLeftEvent();
        }

        private void FireShiftRightEvent(object obj, EventArgs e)
        {
            if(ShiftRightEvent != null)
                ShiftRightEvent();
        }
        
        /// <summary>
        /// Runs both when the user clicks the expected detailed bar and when
        /// SelectedExpectedPatchIndex is set.
        /// </summary>
        private void OnCBRExpectedElementSelected()
        {          
            if(ExpectedPatchSelectionEvent != null)
                ExpectedPatchSelectionEvent(m_expectedBL.GetStartSelection());

            if(ExpectedSelectionChanged != null)
                ExpectedSelectionChanged();
        }
        private void OnCBRMeasuredElementSelected()
        {
            if(MeasuredPatchSelectionEvent != null)
                MeasuredPatchSelectionEvent(m_measuredBL.GetStartSelection());
        }
        /// <summary>
        /// Copies the window clicked in the expected global bar onto both bars, then reports its
        /// start. For example, clicking 15..29 sets the measured global bar to 15..29 as well and
        /// fires GlobalRegionSelection(15).
        /// </summary>
        private void OnGlobalExpectedElementSelected()
        {
            SetGlobalBarSelection(m_expectedGlobalBL.GetStartSelection(), m_expectedGlobalBL.GetEndSelection());  
            
            FireGlobalRegionSelection(m_expectedGlobalBL.GetStartSelection());
        }

        /// <summary>
        /// Mirror of the expected handler; the start is then read from the measured selector.
        /// </summary>
        private void OnGlobalMeasuredElementSelected()
        {
            SetGlobalBarSelection(m_measuredGlobalBL.GetStartSelection(), m_measuredGlobalBL.GetEndSelection());
            FireGlobalRegionSelectionFromMeasured();   
        }

        private void FireGlobalRegionSelectionFromMeasured()
        {
            FireGlobalRegionSelection(m_measuredGlobalBL.GetStartSelection());   
        }

        /// <summary>
        /// Only the start index is passed on; the listener gets the window's end from
        /// NumberItemInDetailedView.
        /// </summary>
        private void FireGlobalRegionSelection(int iSelectionBeginIndex)
        {
            if(GlobalRegionSelection != null)
                GlobalRegionSelection(iSelectionBeginIndex);
        }

        #endregion

        #region ShiftToExpected
        /// <summary>
        /// The shift-to-expected control is not part of this view, so visibility requests are
        /// dropped.
        /// </summary>
        public void SetShiftToExpectedVisible(bool visible)
        {
            // Do nothing in this view
        }
        #endregion
        
        /// <summary>
        /// Builds the child controls, takes their layout from the form resources, and wires the
        /// events. Detailed bars go to the OnCBR handlers, global bars to the OnGlobal handlers,
        /// and the scroll buttons to the Fire handlers, which are the only sources of user-driven
        /// events here.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorRegionViewer.PnlColorRegionViewerMinimal));
            m_cbrRegionExpected = new AlraLio.UI.Scalable.Control.ColorRegion.ColorRegionSeriesHolderUserControl();
            m_cbrRegionMeasured = new AlraLio.UI.Scalable.Control.ColorRegion.ColorRegionSeriesHolderUserControl();
            m_cbrGlobalExpected = new ColorRegionViewer.UI.ColorRegionZoomedOutSeriesUserControl();
            m_cbrGlobalMeasured = new ColorRegionViewer.UI.ColorRegionZoomedOutSeriesUserControl();
            m_lblTarget1 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            m_lblMeasured1 = new AlraLio.UI.Scalable.Control.ScalableLabel();
            m_btnScrollRight = new AlraLio.UI.Scalable.Control.BtnScrollRight();
            m_btnScrollLeft = new AlraLio.UI.Scalable.Control.BtnScrollLeft();
            SuspendLayout();
            // 
            // m_cbrRegionExpected
            // 
            resources.ApplyResources(m_cbrRegionExpected, "m_cbrRegionExpected");
            m_cbrRegionExpected.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(205)));
            m_cbrRegionExpected.BackGroundImageSelected = null;
            m_cbrRegionExpected.BackGroundImageUnSelected = null;
            m_cbrRegionExpected.IsASmallColorBar = false;
            m_cbrRegionExpected.Name = "m_cbrRegionExpected";
            m_cbrRegionExpected.Selected = false;
            m_cbrRegionExpected.eElementSelected += OnCBRExpectedElementSelected;
            // 
            // m_cbrRegionMeasured
            // 
            resources.ApplyResources(m_cbrRegionMeasured, "m_cbrRegionMeasured");
            m_cbrRegionMeasured.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(205)));
            m_cbrRegionMeasured.BackGroundImageSelected = null;
            m_cbrRegionMeasured.BackGroundImageUnSelected = null;
            m_cbrRegionMeasured.IsASmallColorBar = false;
            m_cbrRegionMeasured.Name = "m_cbrRegionMeasured";
            m_cbrRegionMeasured.Selected = false;
            m_cbrRegionMeasured.eElementSelected += OnCBRMeasuredElementSelected;
            // 
            // m_cbrGlobalExpected
            // 
            resources.ApplyResources(m_cbrGlobalExpected, "m_cbrGlobalExpected");
            m_cbrGlobalExpected.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(205)));
            m_cbrGlobalExpected.BackGroundImageSelected = null;
            m_cbrGlobalExpected.BackGroundImageUnSelected = null;
            m_cbrGlobalExpected.IsASmallColorBar = false;
            m_cbrGlobalExpected.Name = "m_cbrGlobalExpected";
            m_cbrGlobalExpected.Selected = false;
            m_cbrGlobalExpected.eElementSelected += OnGlobalExpectedElementSelected;
            // 
            // m_cbrGlobalMeasured
            // 
            resources.ApplyResources(m_cbrGlobalMeasured, "m_cbrGlobalMeasured");
            m_cbrGlobalMeasured.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(205)));
            m_cbrGlobalMeasured.BackGroundImageSelected = null;
            m_cbrGlobalMeasured.BackGroundImageUnSelected = null;
            m_cbrGlobalMeasured.IsASmallColorBar = false;
            m_cbrGlobalMeasured.Name = "m_cbrGlobalMeasured";
            m_cbrGlobalMeasured.Selected = false;
            m_cbrGlobalMeasured.eElementSelected += OnGlobalMeasuredElementSelected;
            // 
            // m_lblTarget1
            // 
            resources.ApplyResources(m_lblTarget1, "m_lblTarget1");
            m_lblTarget1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(204)), ((System.Byte)(210)));
            m_lblTarget1.BorderColor = System.Drawing.Color.Red;
            m_lblTarget1.CausesValidation = false;
            m_lblTarget1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(91)), ((System.Byte)(91)), ((System.Byte)(91)));
            m_lblTarget1.Name = "m_lblTarget1";
            m_lblTarget1.PaintBorder = false;
            m_lblTarget1.AlraLioFontSize = AlraLio.UI.EFontSize.fsMedium;
            m_lblTarget1.AlraLioFontType = AlraLio.UI.EFontType.ftDefault;
            // 
            // m_lblMeasured1
            // 
            resources.ApplyResources(m_lblMeasured1, "m_lblMeasured1");
            m_lblMeasured1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(204)), ((System.Byte)(210)));
            m_lblMeasured1.BorderColor = System.Drawing.Color.Red;
            m_lblMeasured1.CausesValidation = false;
            m_lblMeasured1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(91)), ((System.Byte)(91)), ((System.Byte)(91)));
            m_lblMeasured1.Name = "m_lblMeasured1";
            m_lblMeasured1.PaintBorder = false;
            m_lblMeasured1.AlraLioFontSize = AlraLio.UI.EFontSize.fsMedium;
            m_lblMeasured1.AlraLioFontType = AlraLio.UI.EFontType.ftDefault;
            // 
            // m_btnScrollRight
            // 
            resources.ApplyResources(m_btnScrollRight, "m_btnScrollRight");
            m_btnScrollRight.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(204)), ((System.Byte)(210)));
            m_btnScrollRight.Icon = null;
            m_btnScrollRight.IconLocation = new System.Drawing.Point(0, 0);
            m_btnScrollRight.IconSize = new System.Drawing.Size(0, 0);
            m_btnScrollRight.InActive = false;
            m_btnScrollRight.Name = "m_btnScrollRight";
            m_btnScrollRight.Selected = false;
            m_btnScrollRight.TextVerticalCentered = true;
            m_btnScrollRight.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            m_btnScrollRight.AlraLioFontSize = AlraLio.UI.EFontSize.fsSmall;
            m_btnScrollRight.AlraLioFontStyle = AlraLio.UI.EFontStyle.fsNormal;
            m_btnScrollRight.AlraLioFontType = AlraLio.UI.EFontType.ftDefault;
            m_btnScrollRight.Click += FireShiftRightEvent;
            // 
            // m_btnScrollLeft
            // 
            resources.ApplyResources(m_btnScrollLeft, "m_btnScrollLeft");
            m_btnScrollLeft.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(204)), ((System.Byte)(210)));
            m_btnScrollLeft.Icon = null;
            m_btnScrollLeft.IconLocation = new System.Drawing.Point(0, 0);
            m_btnScrollLeft.IconSize = new System.Drawing.Size(0, 0);
            m_btnScrollLeft.InActive = false;
            m_btnScrollLeft.Name = "m_btnScrollLeft";
            m_btnScrollLeft.Selected = false;
            m_btnScrollLeft.TextVerticalCentered = true;
            m_btnScrollLeft.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            m_btnScrollLeft.AlraLioFontSize = AlraLio.UI.EFontSize.fsSmall;
            m_btnScrollLeft.AlraLioFontStyle = AlraLio.UI.EFontStyle.fsNormal;
            m_btnScrollLeft.AlraLioFontType = AlraLio.UI.EFontType.ftDefault;
            m_btnScrollLeft.Click += FireShiftLeftEvent;
            // 
            // PnlColorRegionViewerMinimal
            // 
            BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(204)), ((System.Byte)(210)));
            Controls.Add(m_btnScrollLeft);
            Controls.Add(m_btnScrollRight);
            Controls.Add(m_lblMeasured1);
            Controls.Add(m_lblTarget1);
            Controls.Add(m_cbrGlobalMeasured);
            Controls.Add(m_cbrGlobalExpected);
            Controls.Add(m_cbrRegionMeasured);
            Controls.Add(m_cbrRegionExpected);
            Name = "PnlColorRegionViewerMinimal";
            resources.ApplyResources(this, "$this");
            ResumeLayout(false);
        }
    }
}
