/*
 * Shows an expected and a measured color bar one above the other, each as a detailed strip and a
 * zoomed-out global strip, beside LAB/CH and density readouts and a row of buttons. Each strip's
 * selection lives in a OneStepSelectorBusinessLogic object that LoadColorBarExpected and
 * LoadColorBarMeasured create. Selection and scrolling members read those objects, so both Load
 * methods must run first. Clicks on buttons and strips are turned into Action events for an
 * outside listener, which pushes values back through write-only setters. Selecting in either
 * global strip copies that range to both, so the two global strips always show one range.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ATSIICore;
using AlraLio.UI;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable.Control.ColorRegion;
using AlraLio.UI.SeriesHolder;
using AlraLio.UI.SeriesHolder.UI;
using ColorRegionViewer.UI;
using ColorRegionViewer.ShiftToExpected;
using AlraLio.Utility;
using AlraLio.ColorEnumerations;

#endregion

namespace ColorRegionViewer
{
	/// <summary>
	/// Serves as both IColorRegionViewerView and IShiftToExpectedView, so one panel instance
	/// carries the color-bar members and the shift/save members together.
	/// </summary>
	public class PnlColorRegionViewer : ScalablePanel, IColorRegionViewerView, IShiftToExpectedView
	{
		/// <summary>
		/// Detailed strips; their selection is held by m_expectedBL and m_measuredBL, which are
		/// created with 1 as the second constructor argument.
		/// </summary>
		ColorRegionSeriesHolderUserControl m_cbrRegionExpected;
		ColorRegionSeriesHolderUserControl m_cbrRegionMeasured;
		BtnMoveLeft m_btnScrollLeft;
		BtnMoveRight m_btnScrollRight;
		BtnKeyDoubleWidthGray m_btnFindDud;
		BtnKeyDoubleWidthGray m_btnShiftToExpected;
		BtnKeyDoubleWidthGray m_btnSave;
		/// <summary>
		/// Created once in the constructor and shared by the measured detailed strip and both
		/// global strips; the expected detailed strip is given its own new painter on each
		/// LoadColorBarExpected.
		/// </summary>
		readonly ColorRegionSeriesPainter m_cbrRegionPainter;
		PnlLABCH m_pnlLABCHExpected;
		ScalableLabel m_lblExpected;
		ScalableLabel m_lblMeasured;
		PnlLABCH m_pnlLABCHMeasured;
		ScalableLabel m_lblTarget1;
		ScalableLabel m_lblMeasured1;
		
		/// <summary>
		/// Zoomed-out strips whose selection is held by m_expectedGlobalBL and m_measuredGlobalBL.
		/// </summary>
		ColorRegionZoomedOutSeriesUserControl m_cbrGlobalExpected;
		ColorRegionZoomedOutSeriesUserControl m_cbrGlobalMeasured;
		/// <summary>
		/// All four selector fields stay null until the Load methods run; a non-null
		/// m_measuredGlobalBL is how LoadColorBarMeasured detects an earlier load.
		/// </summary>
		OneStepSelectorBusinessLogic m_measuredBL;
		OneStepSelectorBusinessLogic m_measuredGlobalBL;
		OneStepSelectorBusinessLogic m_expectedBL;
		PnlDensity m_pnlDensityExpected;
		PnlDensity m_pnlDensityMeasured;
		OneStepSelectorBusinessLogic m_expectedGlobalBL;

		/// <summary>
		/// Requests to close the view.
		/// </summary>
		public event Action CloseViewEvent;
		/// <summary>
		/// Raised from the left and right arrow buttons; the panel does not shift the strips
		/// itself, the listener is expected to call ShiftLeft or ShiftRight.
		/// </summary>
		public event Action ShiftLeftEvent;
		public event Action ShiftRightEvent;
		public event Action FindNextDudEvent;
		/// <summary>
		/// Fired by RequestClose through GenericEventHandlerHelper, separately from CloseViewEvent,
		/// which NotifyOfClose raises.
		/// </summary>
		public event AlraLio.Utility.GenericEventHandler eCloseRequestEvent;
		public event Action ShiftToExpectedRequest;
		public event Action SaveRequest;
		/// <summary>
		/// Raised after ExpectedPatchSelectionEvent on every expected detailed selection; the
		/// measured side has no matching event.
		/// </summary>
		public event Action ExpectedSelectionChanged;
		public event Action<int> MeasuredPatchSelectionEvent;
		public event Action<int> ExpectedPatchSelectionEvent;
		public event Action<int> GlobalRegionSelection;

		/// <summary>
		/// InitializeComponent builds every child control and wires the click and selection
		/// handlers; the readonly painter can only be assigned here, and is created after the
		/// children exist.
		/// </summary>
		public PnlColorRegionViewer ()
		{
			this.InitializeComponent ();
			m_cbrRegionPainter = new ColorRegionSeriesPainter ();
		}

		/// <summary>
		/// Write-only; the assignment runs inside a delegate handed to
		/// SynchronizedInvokeHelper.ExecuteOnCreateThread with this control, as do the other panel
		/// value setters below, while the button Enabled setters assign directly.
		/// </summary>
		public bool ExpectedDensityPanelVisible
		{
			set
			{
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					m_pnlDensityExpected.Visible = value;
				});
			}
		}

		public bool MeasuredDensityPanelVisible
		{
			set
			{
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					m_pnlDensityMeasured.Visible = value;
				});
			}
		}

		public bool ExpectedLABCHPanelVisible
		{
			set
			{
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					m_pnlLABCHExpected.Visible = value;
				});
			}
		}

		public bool MeasuredLABCHPanelVisible
		{
			set
			{
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					m_pnlLABCHMeasured.Visible = value;
				});
			}
		}

		/// <summary>
		/// Sets the label text directly from the resource bundle key, without going through
		/// ExecuteOnCreateThread.
		/// </summary>
		public void SetMeasuredBarLabelTextToSimulated ()
		{
			m_lblMeasured1.Text = ResourceBundleColorRegionViewer.GetResourceBundle ().GetString ("simulatedMeasurementLabelText");
		}

		/// <summary>
		/// Replaces both expected selectors, discarding any previous expected selection; unlike
		/// LoadColorBarMeasured it does not carry an earlier global range over.
		/// </summary>
		public void LoadColorBarExpected (ColorRegionWeightedObjectArrayList weightedObjectArrayListList, bool bAllowSelection)
		{
			// For 40 patches this builds a selector over 40 items with 1 as second argument, while
			// the global one below gets 40 and NumberItemInDetailedView, that is 15.
			m_expectedBL = new OneStepSelectorBusinessLogic (weightedObjectArrayListList.GetArrayList ().Count, 1);
			// Passes bAllowSelection through, whereas the measured detailed strip is always loaded
			// with selection allowed.
			m_cbrRegionExpected.LoadColorBar (weightedObjectArrayListList, new ColorRegionSeriesPainter (), m_expectedBL, bAllowSelection);
			m_expectedGlobalBL = new OneStepSelectorBusinessLogic(weightedObjectArrayListList.GetArrayList().Count, NumberItemInDetailedView);
			m_cbrGlobalExpected.LoadColorBar (weightedObjectArrayListList, m_cbrRegionPainter, m_expectedGlobalBL);
		}

		public void LoadColorBarMeasured(ColorRegionWeightedObjectArrayList weightedObjectArrayListList)
		{
			m_measuredBL = new OneStepSelectorBusinessLogic (weightedObjectArrayListList.GetArrayList().Count, 1);
			m_cbrRegionMeasured.LoadColorBar(weightedObjectArrayListList, m_cbrRegionPainter, m_measuredBL, true);
			// The old global range must be read before m_measuredGlobalBL is replaced below,
			// otherwise reloading measured data would lose it.
			bool bWasGlobalSelected = false;
			int start = 0;
			int end = 0;
			if (m_measuredGlobalBL != null)
			{
				bWasGlobalSelected = true;
				start = m_measuredGlobalBL.GetStartSelection ();
				end = m_measuredGlobalBL.GetEndSelection ();
			}

			m_measuredGlobalBL = new OneStepSelectorBusinessLogic(weightedObjectArrayListList.GetArrayList().Count, NumberItemInDetailedView);
			m_cbrGlobalMeasured.LoadColorBar(weightedObjectArrayListList, m_cbrRegionPainter, m_measuredGlobalBL);

			// Only on a reload: if the range was 15..29, both global selectors are set to 15..29
			// and GlobalRegionSelection fires with 15. SetGlobalBarSelection also uses
			// m_expectedGlobalBL, so LoadColorBarExpected must already have run. On the first load
			// nothing is restored or fired.
			if (bWasGlobalSelected)
			{
				SetGlobalBarSelection (start, end);
				FireGlobalRegionSelectionFromMeasured ();
			}
		}

		/// <summary>
		/// Fixed at 15 and passed as the second constructor argument of both global selectors.
		/// </summary>
		public int NumberItemInDetailedView { get { return 15; } }

		/// <summary>
		/// True only when both detailed strips can shift, so a shift never moves one strip without
		/// the other.
		/// </summary>
		public bool CanShiftLeft 
		{
			get 
			{
				return m_cbrRegionMeasured.CanShiftLeft() && m_cbrRegionExpected.CanShiftLeft();
			}
		}

		/// <summary>
		/// Same rule as CanShiftLeft: both strips must allow the move.
		/// </summary>
		public bool CanShiftRight 
		{
			get 
			{
				return m_cbrRegionMeasured.CanShiftRight() && m_cbrRegionExpected.CanShiftRight();
			}
		}

		/// <summary>
		/// These Enabled setters assign straight to the buttons rather than through
		/// ExecuteOnCreateThread.
		/// </summary>
		public bool ShiftLeftEnabled 
		{
			set { m_btnScrollLeft.Enabled = value; }
		}

		public bool ShiftRightEnabled 
		{
			set { m_btnScrollRight.Enabled = value; }
		}

		public bool FindNextDudEnabled 
		{
			set { m_btnFindDud.Enabled = value; }
		}

		/// <summary>
		/// Moves measured then expected by one step; CanShiftLeft is not checked here, so callers
		/// consult it first.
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
		/// Layout is suspended while both detailed strips scroll to the index, both selections
		/// change and the strips repaint, then resumed once.
		/// </summary>
		public void SetColorBarVisibleIndex(int iItemIndex)
		{
			this.SuspendLayout();
			this.FirstVisibleDetailedPatchViewed = iItemIndex;

			// Each property setter selects and raises its patch-selection event, so listeners hear
			// expected first, then ExpectedSelectionChanged, then measured, all with iItemIndex.
			SelectedExpectedPatchIndex = iItemIndex;
			SelectedMeasuredPatchIndex = iItemIndex;

			m_cbrRegionExpected.Refresh();
			// Select is applied again after each strip's Refresh, leaving both selectors on
			// iItemIndex when the method returns.
			m_expectedBL.Select(iItemIndex);

			m_cbrRegionMeasured.Refresh();
			m_measuredBL.Select(iItemIndex);

			this.ResumeLayout();
		}

		/// <summary>
		/// Writes one range into both global selectors and repaints both strips; it raises no event
		/// itself, callers fire GlobalRegionSelection when needed.
		/// </summary>
		public void SetGlobalBarSelection(int iSelectionBeginIndex, int iSelectionEndIndex)
		{
			m_expectedGlobalBL.Select(iSelectionBeginIndex, iSelectionEndIndex);
			m_cbrGlobalExpected.Refresh();

			m_measuredGlobalBL.Select(iSelectionBeginIndex, iSelectionEndIndex);
			m_cbrGlobalMeasured.Refresh();
		}

		/// <summary>
		/// The delegate is copied to a local before the null check so a handler removed in between
		/// cannot cause a null call.
		/// </summary>
		public void NotifyOfClose()
		{
			Action action = CloseViewEvent;
			if (null != action)
			{
				action();
			}
		}

		/// <summary>
		/// One patch number is written to both the expected LAB/CH panel and the expected density
		/// panel.
		/// </summary>
		public int ExpectedPatchNumber
		{
			set
			{
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					m_pnlLABCHExpected.PatchNumber = value;
					m_pnlDensityExpected.PatchNumber = value;
				});
			}
		}

		/// <summary>
		/// All four densities are assigned inside one delegate, so the panel gets them in a single
		/// ExecuteOnCreateThread call.
		/// </summary>
		public void SetExpectedDensities(double v, double c, double m, double y)
		{
			SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
			{
				m_pnlDensityExpected.DensityV = v;
				m_pnlDensityExpected.DensityC = c;
				m_pnlDensityExpected.DensityM = m;
				m_pnlDensityExpected.DensityY = y;
			});
		}

		public void SetMeasuredDensities(double v, double c, double m, double y)
		{
			SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
			{
				m_pnlDensityMeasured.DensityV = v;
				m_pnlDensityMeasured.DensityC = c;
				m_pnlDensityMeasured.DensityM = m;
				m_pnlDensityMeasured.DensityY = y;
			});
		}

		public int MeasuredPatchNumber
		{
			set
			{
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					m_pnlLABCHMeasured.PatchNumber = value;
					m_pnlDensityMeasured.PatchNumber = value;
				});
			}
		}

		/// <summary>
		/// The expected LAB/CH values are set one component at a time: L, a, b, then C and H.
		/// </summary>
		public double ExpectedLval
		{
			set
			{
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					this.m_pnlLABCHExpected.L = value;
				});
			}
		}

		public double Expectedaval
		{
			set
			{
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					this.m_pnlLABCHExpected.a = value;
				});
			}
		}

		public double Expectedbval
		{
			set
			{
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					this.m_pnlLABCHExpected.b = value;
				});
			}
		}

		public double ExpectedCval
		{
			set
			{
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					this.m_pnlLABCHExpected.C = value;
				});
			}
		}

		public double ExpectedHval 
		{
			set 
			{ 
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					this.m_pnlLABCHExpected.H = value;
				});
			}
		}

		/// <summary>
		/// Measured counterparts of the expected L, a, b, C and H setters, writing to
		/// m_pnlLABCHMeasured.
		/// </summary>
		public double MeasuredLval
		{
			set
			{
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					this.m_pnlLABCHMeasured.L = value;
				});
			}
		}

		public double Measuredaval
		{
			set
			{
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					this.m_pnlLABCHMeasured.a = value;
				});
			}
		}

		public double Measuredbval
		{
			set
			{
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					this.m_pnlLABCHMeasured.b = value;
				});
			}
		}

		public double MeasuredCval
		{
			set
			{
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					this.m_pnlLABCHMeasured.C = value;
				});
			}
		}

		public double MeasuredHval 
		{
			set 
			{ 
				SynchronizedInvokeHelper.ExecuteOnCreateThread (this, delegate
				{
					this.m_pnlLABCHMeasured.H = value;
				});
			}
		}

		/// <summary>
		/// Hidden from the designer's property grid. The getter reads only the measured strip,
		/// relying on both strips being scrolled together; the setter scrolls both, then repaints
		/// the whole panel.
		/// </summary>
		[Browsable(false)]
		public int FirstVisibleDetailedPatchViewed
		{
			get { return m_cbrRegionMeasured.FirstVisibleIndex(); }
			set 
			{
				m_cbrRegionMeasured.ShowSelection(value);
				m_cbrRegionExpected.ShowSelection(value);
				this.Refresh();
			}
		}

		/// <summary>
		/// The getter returns the start of the measured selection; the setter calls the selection
		/// handler directly so listeners get MeasuredPatchSelectionEvent just as on a click.
		/// </summary>
		[Browsable(false)]
		public int SelectedMeasuredPatchIndex
		{
			get { return m_measuredBL.GetStartSelection(); }
			set
			{
				m_measuredBL.Select (value);
				m_cbrRegionMeasured_eElementSelected ();
			}
		}

		/// <summary>
		/// Expected counterpart; setting it also raises ExpectedSelectionChanged through the
		/// handler.
		/// </summary>
		[Browsable(false)]
		public int SelectedExpectedPatchIndex
		{
			get { return m_expectedBL.GetStartSelection(); }
			set
			{
				m_expectedBL.Select (value);
				m_cbrRegionExpected_eElementSelected ();
			}
		}

		public bool ShiftToExpectedEnabled 
		{
			set { m_btnShiftToExpected.Enabled = value; }
		}

		public bool SaveEnabled 
		{
			set { m_btnSave.Enabled = value; }
		}

		public void RequestClose()
		{
			GenericEventHandlerHelper.FireEvent(eCloseRequestEvent);
		}

		/// <summary>
		/// Copies the event to a local before invoking, like the other Fire methods.
		/// </summary>
		void FireShiftLeftEvent (object obj, System.EventArgs e)
		{
			Action action = ShiftLeftEvent;
			if(null != action)
			{
				action();
			}
		}

		void FireShiftRightEvent (object obj, System.EventArgs e)
		{
			Action action = ShiftRightEvent;
			if(null != action)
			{
				action();
			}
		}

		/// <summary>
		/// The find-dud button's Selected state is cleared before the event is raised, whereas the
		/// shift-to-expected and save handlers clear theirs afterwards.
		/// </summary>
		void FireNextDudEvent (object obj, System.EventArgs e)
		{
			m_btnFindDud.Selected = false;
			Action action = FindNextDudEvent;
			if(null != action)
			{
				action();
			}
		}

		/// <summary>
		/// Wired to the expected detailed strip's eElementSelected and also called by
		/// SelectedExpectedPatchIndex; it reports the selection's start index, then signals
		/// ExpectedSelectionChanged.
		/// </summary>
		void m_cbrRegionExpected_eElementSelected ()
		{
			Action<int> action1 = ExpectedPatchSelectionEvent;
			if(null != action1)
			{
				action1 (m_expectedBL.GetStartSelection()); // m_cbrGlobalExpected_eElementSelected fires GlobalRegionSelection
			}
			var action2 = ExpectedSelectionChanged;
			if (null != action2) action2 ();
		}

		/// <summary>
		/// Wired to the measured detailed strip and called by SelectedMeasuredPatchIndex; it raises
		/// only MeasuredPatchSelectionEvent.
		/// </summary>
		void m_cbrRegionMeasured_eElementSelected ()
		{
			Action<int> action = MeasuredPatchSelectionEvent;
			if(null != action)
			{
				action (m_measuredBL.GetStartSelection()); // m_cbrGlobalMeasured_eElementSelected fires GlobalRegionSelection
			}
		}

		/// <summary>
		/// If the user picks 30..44 on the expected global strip, both global selectors become
		/// 30..44, both strips repaint, and GlobalRegionSelection fires with 30.
		/// </summary>
		void m_cbrGlobalExpected_eElementSelected ()
		{
			SetGlobalBarSelection(m_expectedGlobalBL.GetStartSelection(), m_expectedGlobalBL.GetEndSelection());
			FireGlobalRegionSelection(m_expectedGlobalBL.GetStartSelection());
		}

		/// <summary>
		/// Same as the expected handler, but the range and the reported start come from the
		/// measured global selector.
		/// </summary>
		void m_cbrGlobalMeasured_eElementSelected ()
		{
			SetGlobalBarSelection(m_measuredGlobalBL.GetStartSelection(), m_measuredGlobalBL.GetEndSelection());
			FireGlobalRegionSelectionFromMeasured();
		}

		/// <summary>
		/// Shared by the measured global handler and by LoadColorBarMeasured when it restores a
		/// range.
		/// </summary>
		void FireGlobalRegionSelectionFromMeasured()
		{
			FireGlobalRegionSelection(m_measuredGlobalBL.GetStartSelection());
		}

		/// <summary>
		/// Listeners receive only the start index of the range, not its end.
		/// </summary>
		void FireGlobalRegionSelection (int iSelectionBeginIndex)
		{
			Action<int> GlobalRegionSelection_local = GlobalRegionSelection;
			if(null != GlobalRegionSelection_local)
			{
				GlobalRegionSelection_local (iSelectionBeginIndex);
			}
		}

		#region Windows Forms Designer generated code

		private void InitializeComponent ()
		{
			// Layout and text for each child come from this type's resources through
			// ApplyResources, called once per control below.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (PnlColorRegionViewer));
			this.m_cbrRegionExpected = new AlraLio.UI.Scalable.Control.ColorRegion.ColorRegionSeriesHolderUserControl ();
			this.m_cbrRegionMeasured = new AlraLio.UI.Scalable.Control.ColorRegion.ColorRegionSeriesHolderUserControl ();
			this.m_btnScrollLeft = new AlraLio.UI.Scalable.Control.BtnMoveLeft ();
			this.m_btnScrollRight = new AlraLio.UI.Scalable.Control.BtnMoveRight ();
			this.m_btnFindDud = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray ();
			this.m_btnShiftToExpected = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray ();
			this.m_btnSave = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray ();
			this.m_pnlLABCHExpected = new PnlLABCH ();
			this.m_lblExpected = new AlraLio.UI.Scalable.Control.ScalableLabel ();
			this.m_pnlLABCHMeasured = new PnlLABCH ();
			this.m_lblMeasured = new AlraLio.UI.Scalable.Control.ScalableLabel ();
			this.m_cbrGlobalExpected = new ColorRegionZoomedOutSeriesUserControl ();
			this.m_cbrGlobalMeasured = new ColorRegionZoomedOutSeriesUserControl ();
			this.m_lblTarget1 = new AlraLio.UI.Scalable.Control.ScalableLabel ();
			this.m_lblMeasured1 = new AlraLio.UI.Scalable.Control.ScalableLabel ();
			this.m_pnlDensityExpected = new PnlDensity ();
			this.m_pnlDensityMeasured = new PnlDensity ();
			// Layout stays suspended while all children are configured and added, until
			// ResumeLayout at the end.
			this.SuspendLayout ();
			// 
			// m_cbrRegionExpected
			// 
			resources.ApplyResources (this.m_cbrRegionExpected, "m_cbrRegionExpected");
			// The same gray background is set on the panel and most children; m_pnlLABCHExpected
			// alone uses Transparent.
			this.m_cbrRegionExpected.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_cbrRegionExpected.BackGroundImageSelected = null;
			this.m_cbrRegionExpected.BackGroundImageUnSelected = null;
			this.m_cbrRegionExpected.IsASmallColorBar = false;
			this.m_cbrRegionExpected.Name = "m_cbrRegionExpected";
			this.m_cbrRegionExpected.Selected = false;
			// This subscription is how a click on the expected detailed strip reaches
			// ExpectedPatchSelectionEvent.
			this.m_cbrRegionExpected.eElementSelected += new AlraLio.UI.SeriesHolder.UI.SeriesHolderUserControl.ElementSelected (this.m_cbrRegionExpected_eElementSelected);
			// 
			// m_cbrRegionMeasured
			// 
			resources.ApplyResources (this.m_cbrRegionMeasured, "m_cbrRegionMeasured");
			this.m_cbrRegionMeasured.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_cbrRegionMeasured.BackGroundImageSelected = null;
			this.m_cbrRegionMeasured.BackGroundImageUnSelected = null;
			this.m_cbrRegionMeasured.IsASmallColorBar = false;
			this.m_cbrRegionMeasured.Name = "m_cbrRegionMeasured";
			this.m_cbrRegionMeasured.Selected = false;
			this.m_cbrRegionMeasured.eElementSelected += new AlraLio.UI.SeriesHolder.UI.SeriesHolderUserControl.ElementSelected (this.m_cbrRegionMeasured_eElementSelected);
			// 
			// m_btnScrollLeft
			// 
			resources.ApplyResources (this.m_btnScrollLeft, "m_btnScrollLeft");
			this.m_btnScrollLeft.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_btnScrollLeft.ForeColor = System.Drawing.Color.White;
			this.m_btnScrollLeft.Icon = null;
			this.m_btnScrollLeft.IconLocation = new System.Drawing.Point (0, 0);
			this.m_btnScrollLeft.IconSize = new System.Drawing.Size (0, 0);
			this.m_btnScrollLeft.InActive = false;
			this.m_btnScrollLeft.Name = "m_btnScrollLeft";
			this.m_btnScrollLeft.Selected = false;
			this.m_btnScrollLeft.TextVerticalCentered = true;
			this.m_btnScrollLeft.TransparentColor = System.Drawing.Color.FromArgb (((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnScrollLeft.AlraLioFontSize = AlraLio.UI.EFontSize.Normal;
			this.m_btnScrollLeft.AlraLioFontStyle = AlraLio.UI.EFontStyle.Plain;
			this.m_btnScrollLeft.AlraLioFontType = AlraLio.UI.EFontType.Regular;
			// Each button's Click is wired to a handler that turns it into one of the panel's
			// Action events.
			this.m_btnScrollLeft.Click += new System.EventHandler (this.FireShiftLeftEvent);
			// 
			// m_btnScrollRight
			// 
			resources.ApplyResources (this.m_btnScrollRight, "m_btnScrollRight");
			this.m_btnScrollRight.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_btnScrollRight.ForeColor = System.Drawing.Color.White;
			this.m_btnScrollRight.Icon = null;
			this.m_btnScrollRight.IconLocation = new System.Drawing.Point (0, 0);
			this.m_btnScrollRight.IconSize = new System.Drawing.Size (0, 0);
			this.m_btnScrollRight.InActive = false;
			this.m_btnScrollRight.Name = "m_btnScrollRight";
			this.m_btnScrollRight.Selected = false;
			this.m_btnScrollRight.TextVerticalCentered = true;
			this.m_btnScrollRight.TransparentColor = System.Drawing.Color.FromArgb (((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnScrollRight.AlraLioFontSize = AlraLio.UI.EFontSize.Normal;
			this.m_btnScrollRight.AlraLioFontStyle = AlraLio.UI.EFontStyle.Plain;
			this.m_btnScrollRight.AlraLioFontType = AlraLio.UI.EFontType.Regular;
			this.m_btnScrollRight.Click += new System.EventHandler (this.FireShiftRightEvent);
			// 
			// m_btnFindDud
			// 
			resources.ApplyResources (this.m_btnFindDud, "m_btnFindDud");
			this.m_btnFindDud.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_btnFindDud.ForeColor = System.Drawing.Color.White;
			this.m_btnFindDud.Icon = null;
			this.m_btnFindDud.IconLocation = new System.Drawing.Point (0, 0);
			this.m_btnFindDud.IconSize = new System.Drawing.Size (0, 0);
			this.m_btnFindDud.InActive = false;
			this.m_btnFindDud.Name = "m_btnFindDud";
			this.m_btnFindDud.Selected = false;
			this.m_btnFindDud.TextVerticalCentered = true;
			this.m_btnFindDud.TransparentColor = System.Drawing.Color.FromArgb (((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnFindDud.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_btnFindDud.AlraLioFontStyle = AlraLio.UI.EFontStyle.Plain;
			this.m_btnFindDud.AlraLioFontType = AlraLio.UI.EFontType.Regular;
			this.m_btnFindDud.Click += new System.EventHandler (this.FireNextDudEvent);
			// 
			// m_btnShiftToExpected
			// 
			resources.ApplyResources (this.m_btnShiftToExpected, "m_btnShiftToExpected");
			this.m_btnShiftToExpected.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_btnShiftToExpected.ForeColor = System.Drawing.Color.White;
			this.m_btnShiftToExpected.Icon = null;
			this.m_btnShiftToExpected.IconLocation = new System.Drawing.Point (0, 0);
			this.m_btnShiftToExpected.IconSize = new System.Drawing.Size (0, 0);
			this.m_btnShiftToExpected.InActive = false;
			this.m_btnShiftToExpected.Name = "m_btnShiftToExpected";
			this.m_btnShiftToExpected.Selected = false;
			this.m_btnShiftToExpected.TextVerticalCentered = true;
			this.m_btnShiftToExpected.TransparentColor = System.Drawing.Color.FromArgb (((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnShiftToExpected.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_btnShiftToExpected.AlraLioFontStyle = AlraLio.UI.EFontStyle.Plain;
			this.m_btnShiftToExpected.AlraLioFontType = AlraLio.UI.EFontType.Regular;
			this.m_btnShiftToExpected.Click += new System.EventHandler (this.ShiftToExpected_Clicked);
			// 
			// m_btnSave
			// 
			resources.ApplyResources (this.m_btnSave, "m_btnSave");
			this.m_btnSave.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_btnSave.ForeColor = System.Drawing.Color.White;
			this.m_btnSave.Icon = null;
			this.m_btnSave.IconLocation = new System.Drawing.Point (0, 0);
			this.m_btnSave.IconSize = new System.Drawing.Size (0, 0);
			this.m_btnSave.InActive = false;
			this.m_btnSave.Name = "m_btnSave";
			this.m_btnSave.Selected = false;
			this.m_btnSave.TextVerticalCentered = true;
			this.m_btnSave.TransparentColor = System.Drawing.Color.FromArgb (((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.m_btnSave.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_btnSave.AlraLioFontStyle = AlraLio.UI.EFontStyle.Plain;
			this.m_btnSave.AlraLioFontType = AlraLio.UI.EFontType.Regular;
			this.m_btnSave.Click += new System.EventHandler (this.Save_Clicked);
			// 
			// m_pnlLABCHExpected
			// 
			resources.ApplyResources (this.m_pnlLABCHExpected, "m_pnlLABCHExpected");
			this.m_pnlLABCHExpected.BackColor = System.Drawing.Color.Transparent;
			this.m_pnlLABCHExpected.BackGroundImageSelected = null;
			this.m_pnlLABCHExpected.BackGroundImageUnSelected = null;
			this.m_pnlLABCHExpected.Name = "m_pnlLABCHExpected";
			this.m_pnlLABCHExpected.Selected = false;
			// 
			// m_lblExpected
			// 
			resources.ApplyResources (this.m_lblExpected, "m_lblExpected");
			this.m_lblExpected.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_lblExpected.BorderColor = System.Drawing.Color.Red;
			this.m_lblExpected.CausesValidation = false;
			this.m_lblExpected.ForeColor = System.Drawing.Color.Black;
			this.m_lblExpected.Name = "m_lblExpected";
			this.m_lblExpected.PaintBorder = false;
			this.m_lblExpected.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_lblExpected.AlraLioFontType = AlraLio.UI.EFontType.Regular;
			// 
			// m_pnlLABCHMeasured
			// 
			resources.ApplyResources (this.m_pnlLABCHMeasured, "m_pnlLABCHMeasured");
			this.m_pnlLABCHMeasured.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_pnlLABCHMeasured.BackGroundImageSelected = null;
			this.m_pnlLABCHMeasured.BackGroundImageUnSelected = null;
			this.m_pnlLABCHMeasured.Name = "m_pnlLABCHMeasured";
			this.m_pnlLABCHMeasured.Selected = false;
			// 
			// m_lblMeasured
			// 
			resources.ApplyResources (this.m_lblMeasured, "m_lblMeasured");
			this.m_lblMeasured.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_lblMeasured.BorderColor = System.Drawing.Color.Red;
			this.m_lblMeasured.CausesValidation = false;
			this.m_lblMeasured.ForeColor = System.Drawing.Color.Black;
			this.m_lblMeasured.Name = "m_lblMeasured";
			this.m_lblMeasured.PaintBorder = false;
			this.m_lblMeasured.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_lblMeasured.AlraLioFontType = AlraLio.UI.EFontType.Regular;
			// 
			// m_cbrGlobalExpected
			// 
			resources.ApplyResources (this.m_cbrGlobalExpected, "m_cbrGlobalExpected");
			this.m_cbrGlobalExpected.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_cbrGlobalExpected.BackGroundImageSelected = null;
			this.m_cbrGlobalExpected.BackGroundImageUnSelected = null;
			this.m_cbrGlobalExpected.IsASmallColorBar = false;
			this.m_cbrGlobalExpected.Name = "m_cbrGlobalExpected";
			this.m_cbrGlobalExpected.Selected = false;
			// Selection in either global strip routes through its handler, which copies the range
			// to the other global strip.
			this.m_cbrGlobalExpected.eElementSelected += new AlraLio.UI.SeriesHolder.UI.SeriesHolderUserControl.ElementSelected (this.m_cbrGlobalExpected_eElementSelected);
			// 
			// m_cbrGlobalMeasured
			// 
			resources.ApplyResources (this.m_cbrGlobalMeasured, "m_cbrGlobalMeasured");
			this.m_cbrGlobalMeasured.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_cbrGlobalMeasured.BackGroundImageSelected = null;
			this.m_cbrGlobalMeasured.BackGroundImageUnSelected = null;
			this.m_cbrGlobalMeasured.IsASmallColorBar = false;
			this.m_cbrGlobalMeasured.Name = "m_cbrGlobalMeasured";
			this.m_cbrGlobalMeasured.Selected = false;
			this.m_cbrGlobalMeasured.eElementSelected += new AlraLio.UI.SeriesHolder.UI.SeriesHolderUserControl.ElementSelected (this.m_cbrGlobalMeasured_eElementSelected);
			// 
			// m_lblTarget1
			// 
			resources.ApplyResources (this.m_lblTarget1, "m_lblTarget1");
			this.m_lblTarget1.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_lblTarget1.BorderColor = System.Drawing.Color.Red;
			this.m_lblTarget1.CausesValidation = false;
			this.m_lblTarget1.ForeColor = System.Drawing.Color.Black;
			this.m_lblTarget1.Name = "m_lblTarget1";
			this.m_lblTarget1.PaintBorder = false;
			this.m_lblTarget1.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_lblTarget1.AlraLioFontType = AlraLio.UI.EFontType.Regular;
			// 
			// m_lblMeasured1
			// 
			resources.ApplyResources (this.m_lblMeasured1, "m_lblMeasured1");
			this.m_lblMeasured1.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_lblMeasured1.BorderColor = System.Drawing.Color.Red;
			this.m_lblMeasured1.CausesValidation = false;
			this.m_lblMeasured1.ForeColor = System.Drawing.Color.Black;
			this.m_lblMeasured1.Name = "m_lblMeasured1";
			this.m_lblMeasured1.PaintBorder = false;
			this.m_lblMeasured1.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
			this.m_lblMeasured1.AlraLioFontType = AlraLio.UI.EFontType.Regular;
			// 
			// m_pnlDensityExpected
			// 
			this.m_pnlDensityExpected.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_pnlDensityExpected.BackGroundImageSelected = null;
			this.m_pnlDensityExpected.BackGroundImageUnSelected = null;
			// For the density panels resources are applied after BackColor, so any BackColor the
			// resources carry takes precedence.
			resources.ApplyResources (this.m_pnlDensityExpected, "m_pnlDensityExpected");
			this.m_pnlDensityExpected.Name = "m_pnlDensityExpected";
			this.m_pnlDensityExpected.Selected = false;
			// 
			// m_pnlDensityMeasured
			// 
			this.m_pnlDensityMeasured.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			this.m_pnlDensityMeasured.BackGroundImageSelected = null;
			this.m_pnlDensityMeasured.BackGroundImageUnSelected = null;
			resources.ApplyResources (this.m_pnlDensityMeasured, "m_pnlDensityMeasured");
			this.m_pnlDensityMeasured.Name = "m_pnlDensityMeasured";
			this.m_pnlDensityMeasured.Selected = false;
			// 
			// PnlColorRegionViewer
			// 
			this.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
			// In Windows Forms the first control added sits at the front of the z-order, so the
			// density panels end up above the strips if they overlap.
			this.Controls.Add (this.m_pnlDensityMeasured);
			this.Controls.Add (this.m_pnlDensityExpected);
			this.Controls.Add (this.m_lblMeasured1);
			this.Controls.Add (this.m_lblTarget1);
			this.Controls.Add (this.m_cbrGlobalMeasured);
			this.Controls.Add (this.m_cbrGlobalExpected);
			this.Controls.Add (this.m_lblMeasured);
			this.Controls.Add (this.m_pnlLABCHMeasured);
			this.Controls.Add (this.m_lblExpected);
			this.Controls.Add (this.m_pnlLABCHExpected);
			this.Controls.Add (this.m_btnFindDud);
			this.Controls.Add (this.m_btnShiftToExpected);
			this.Controls.Add (this.m_btnSave);
			this.Controls.Add (this.m_btnScrollRight);
			this.Controls.Add (this.m_btnScrollLeft);
			this.Controls.Add (this.m_cbrRegionMeasured);
			this.Controls.Add (this.m_cbrRegionExpected);
			this.Name = "PnlColorRegionViewer";
			// The panel's own resources are applied after all children are added.
			resources.ApplyResources (this, "$this");
			// Passing false resumes layout without forcing an immediate layout pass.
			this.ResumeLayout (false);
		}
		#endregion

		/// <summary>
		/// Raises ShiftToExpectedRequest, then clears the button's Selected state; the event field
		/// is checked directly rather than copied first.
		/// </summary>
		void ShiftToExpected_Clicked (object sender, EventArgs e)
		{
			if (ShiftToExpectedRequest != null)
				ShiftToExpectedRequest ();

			m_btnShiftToExpected.Selected = false;
		}

		/// <summary>
		/// Raises SaveRequest, then clears the save button's Selected state.
		/// </summary>
		void Save_Clicked (object sender, EventArgs e)
		{
			if (SaveRequest != null)
				SaveRequest ();

			m_btnSave.Selected = false;
		}

		/// <summary>
		/// The shift-to-expected and save buttons are always shown or hidden together.
		/// </summary>
		public void SetShiftToExpectedVisible (bool visible) 
		{
			m_btnShiftToExpected.Visible = visible;
			m_btnSave.Visible = visible;
		}
	}
}
