/*
 * NUnit tests that run the colour-region viewer as a real WinForms panel on a shown form: each
 * test builds a fresh model, attaches a presenter to a panel with Start, loads a synthetic bar
 * with Load, and then checks labels, selections, scroll position, dud search, shift-to-expected
 * and error routing. Controls are found by their designer names, and private state (selector
 * windows, shown lists) is read by reflection. The fixture is also the close requestor handed to
 * the shift model, so it can count close requests. RecordingShower collects error popups instead
 * of showing them, and teardown fails any test that leaves an error in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlraLio.ColorEnumerations;
using AlraLio.ColorEnumerations.ColorStructs;
using AlraLio.UI.Scalable.Control.ColorRegion;
using AlraLio.UI.SeriesHolder;
using AlraLio.Utility.Application;
using AlraLio.Utility.Logging;
using ATSIICore;
using ATSIICore.Inks;
using ATSIICore.Jobs;
using ATSIICore.Sheets;
using ColorBar;
using ColorRegionViewer.ShiftToExpected;
using GenericGUI;
using NUnit.Framework;

namespace ColorRegionViewer.Test
{
	/// <summary>
	/// The library joined as the example host joins it, on a shown form: 40 expected patches of
	/// widths 4 to 6, measured patch n (12 and 25 missing, 1, 21 and 33 duds) with L = 40 + n + 0.126.
	/// </summary>
	[TestFixture]
	public class TestColorRegionViewer : ICloseRequestor
	{
		/// <summary>
		/// Collects errors in a list instead of opening a box, and answers every yes/no question
		/// with yes, so any confirmation the code asks for goes ahead without a user.
		/// </summary>
		private class RecordingShower : Shower
		{
			public readonly List<Exception> Errors = new List<Exception>();
			public override void PopupErrorMessageBox(Exception exception) { Errors.Add(exception); }
			public override bool PopupYesNoMessageBox(string message, string title) { return true; }
		}

		/// <summary>
		/// The paper's densities (0.07, 0.07, 0.08, 0.09) are the offsets the density-only test
		/// subtracts, and its display colour is what blank slots for missing patches must show.
		/// </summary>
		private static readonly ColorData Paper = Data(95, 0, -2, 0.07, 0.07, 0.08, 0.09);
		private Form form;
		private RecordingShower shower;
		private ColorRegionViewerHelper helper;
		private ColorRegionViewerModel model;
		private Control view;
		/// <summary>
		/// Raised by RequestClose; the save test expects exactly one request.
		/// </summary>
		private int closeRequests;

		public void RequestClose() { closeRequests++; }

		[SetUp]
		public void Setup()
		{
			form = new Form();
			shower = new RecordingShower();
			helper = new ColorRegionViewerHelper(new PatchUtility(), new Util.ColorUtility());
			model = new ColorRegionViewerModel(new ColorCorrection(new DensityToLabBuilder()), helper);
		}

		[TearDown]
		public void Teardown()
		{
			// ApplicationType is set through the class, so the mobile test's setting would carry
			// into later tests unless it is put back here.
			ApplicationOptions.ApplicationType = EApplicationType.DESKTOP_APPLICATION;
			form.Close();
			form.Dispose();
			// Any error the presenter passed to the shower fails the test here, so a test that
			// expects an error must clear the list itself.
			Assert.IsEmpty(shower.Errors);
		}

		private static ColorData Data(double L, double a, double b, double v, double c, double m, double y)
		{
			return new ColorData(new CIELABCOORD(L, a, b), new DENSITYSTRUCT_NS(v, c, m, y));
		}

		/// <summary>
		/// The form is shown before the presenter is built because WinForms reports Visible as
		/// false for any control whose parent form is not shown, and the visibility assertions
		/// depend on it.
		/// </summary>
		private T Start<T>(T panel, bool bAllowExpectedSelection = true, bool bSimulated = false) where T : Control, IColorRegionViewerView
		{
			view = panel;
			form.ClientSize = panel.Size;
			form.Controls.Add(panel);
			form.Show();
			new ColorRegionViewerPresenter(model, new ColorRegionViewerDudFinderModel(), panel, new ColorRegionWeightedObjectArrayListHelper(), true, true, bAllowExpectedSelection, bSimulated, shower);
			return panel;
		}

		private PnlColorRegionViewer Start(bool bAllowExpectedSelection = true, bool bSimulated = false)
		{
			return Start(new PnlColorRegionViewer(), bAllowExpectedSelection, bSimulated);
		}

		/// <summary>
		/// Patch n gets width 4 + n % 3 (n = 1 gives 5, n = 2 gives 6, n = 3 gives 4) and n % 4 as
		/// its second Patch argument. Measured patches are added from last to first, and the tests
		/// still find patch n at index n - 1.
		/// </summary>
		private void Load(int iExpectedCount, IEnumerable<int> measured, int[] duds, bool bDensityOnly = false)
		{
			var inks = new InkWells();
			inks.SetInkColorData(1, Data(55, -37, -50, 0.65, 1.4, 0.55, 0.25));
			inks.SetInkColorData(2, Data(48, 74, -3, 0.79, 0.12, 1.45, 0.7));
			inks.SetInkColorData(3, Data(89, -5, 93, 0.12, 0.05, 0.1, 1.0));
			var expected = new ColorBarSegment();
			for (int n = 1; n <= iExpectedCount; n++)
			{
				expected.Patches.Add(new Patch(n, 4 + n % 3, n % 4));
			}
			var segment = new MeasuredColorBarSegment();
			foreach (int n in measured.Reverse())
			{
				// Every measured patch has the same a, b and densities; only L varies, e.g. patch
				// 13 gets 53.126, and the 0.126 fraction tests rounding to two decimals.
				segment.AddPatchMeasured(new PatchMeasured(n, Data(40 + n + 0.126, -3, 4, 1.236, 0.444, 0.5, 0.7), duds.Contains(n)));
			}
			model.LoadSegments(expected, inks, Paper, EIllumObs.D50_2, EDensityStatus.StatusT, ECalSpaceType.Absolute, segment, bDensityOnly);
		}

		private void LoadSample(bool bDensityOnly = false)
		{
			// With 1-based patch numbers, the missing patches land at indices 11 and 24 and the
			// duds at indices 0, 20 and 32, which are the indices the tests assert.
			Load(40, Enumerable.Range(1, 40).Except(new[] { 12, 25 }), new[] { 1, 21, 33 }, bDensityOnly);
		}

		private string Text(string panel, string label)
		{
			// A control that is not found by name makes the lookup return null, so a renamed
			// control shows up as a NullReferenceException here.
			return view.Controls[panel].Controls[label].Text;
		}

		private void Click(string button)
		{
			((Button)view.Controls[button]).PerformClick();
		}

		/// <summary>A mouse click on a strip, at a fraction of its width.</summary>
		private void ClickStrip(string strip, double dFraction)
		{
			// OnMouseClick is protected, so it is invoked by reflection on the strip's first
			// child; x is the fraction of that child's width and y is fixed at 5. With 15 patches
			// visible, a fraction of 0.999 hits the last one, index 14 when the view starts at 0.
			var surface = view.Controls[strip].Controls[0];
			typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(surface, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)(surface.Width * dFraction), 5, 0) });
		}

		private static object Field(object owner, Type type, string name)
		{
			return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		private int[] Window(string selector)
		{
			// Returns the start and end of the overview's selection window, taken from a private
			// selector field on the view.
			var selectorBL = (OneStepSelectorBusinessLogic)Field(view, view.GetType(), selector);
			return new[] { selectorBL.GetStartSelection(), selectorBL.GetEndSelection() };
		}

		private object ShownList(string strip)
		{
			// Returns the list object the strip currently shows, so tests can compare it by
			// reference with the model's or the modifier's list.
			return Field(view.Controls[strip], typeof(AlraLio.UI.SeriesHolder.UI.SeriesHolderUserControl), "m_list");
		}

		private bool ButtonEnabled(string button)
		{
			return view.Controls[button].Enabled;
		}

		private void AssertFirstVisible(int iIndex)
		{
			// Both detailed strips and both overview windows must agree; the window spans 15
			// patches, so a start of 15 expects [15, 29].
			Assert.AreEqual(iIndex, ((ColorRegionSeriesHolderUserControl)view.Controls["m_cbrRegionExpected"]).FirstVisibleIndex());
			Assert.AreEqual(iIndex, ((ColorRegionSeriesHolderUserControl)view.Controls["m_cbrRegionMeasured"]).FirstVisibleIndex());
			Assert.AreEqual(new[] { iIndex, iIndex + 14 }, Window("m_expectedGlobalBL"));
			Assert.AreEqual(new[] { iIndex, iIndex + 14 }, Window("m_measuredGlobalBL"));
		}

		[Test]
		public void LoadingShowsBothBarsWithBlanksForMissingPatches()
		{
			var viewer = Start();
			LoadSample();

			var expected = model.GetExpectedColors().GetArrayList();
			var measured = model.GetMeasuredColors().GetArrayList();
			Assert.AreEqual(40, expected.Count);
			Assert.AreEqual(40, measured.Count);
			var paperColor = new Util.ColorUtility().GetDisplayColor(Paper);
			foreach (int i in new[] { 11, 24 })
			{
				// Missing patches 12 and 25 are filled with paper-coloured blanks of the expected
				// patch's weight, so both lists keep 40 entries of matching widths.
				var blank = (ColorRegionWeightedObject)measured[i];
				Assert.AreEqual(paperColor, blank.DisplayColor);
				Assert.AreEqual(((ColorRegionWeightedObject)expected[i]).GetWeight(), blank.GetWeight());
			}
			Assert.AreEqual(40 + 13 + 0.126, ((ColorRegionWeightedObject)measured[12]).GetLabCH.L, 1e-9);
			Assert.AreEqual(40 + 40 + 0.126, ((ColorRegionWeightedObject)measured[39]).GetLabCH.L, 1e-9);
			Assert.AreEqual(0, viewer.SelectedMeasuredPatchIndex);
			Assert.AreEqual(0, viewer.SelectedExpectedPatchIndex);
			AssertFirstVisible(0);
			Assert.AreEqual("1", Text("m_pnlLABCHMeasured", "m_lblPatchNumber"));
		}

		[Test]
		public void DensityOnlyReadingsAreRebuiltFromTheirDensities()
		{
			var viewer = Start();
			LoadSample(true);
			viewer.SelectedMeasuredPatchIndex = 12;

			// Visual density 1.236 over the paper's 0.07: Y = Ypaper * 10^-1.166, so L = 29.36.
			Assert.AreEqual(29.36.ToString(), Text("m_pnlLABCHMeasured", "m_lblLValue"));
			// a = 50 * ((0.5 - 0.08) - (0.444 - 0.07)), b = -2 + 80 * ((0.7 - 0.09) - (0.42 + 0.374) / 2).
			Assert.AreEqual(2.3.ToString(), Text("m_pnlLABCHMeasured", "m_lblaValue"));
			Assert.AreEqual(15.04.ToString(), Text("m_pnlLABCHMeasured", "m_lblbValue"));
			// The density keeps its full value of 1.236; only the label is rounded.
			Assert.AreEqual(1.236, model.GetMeasuredColors().GetArrayList().Cast<ColorRegionWeightedObject>().ElementAt(12).GetDensity.v);
		}

		[Test]
		public void SelectingAMeasuredPatchShowsItsValuesRoundedAndItsNumber()
		{
			var viewer = Start();
			LoadSample();
			viewer.SelectedMeasuredPatchIndex = 12;

			Assert.AreEqual("13", Text("m_pnlLABCHMeasured", "m_lblPatchNumber"));
			// L = 40 + 13 + 0.126 = 53.126 shows as 53.13. ToString is used so the decimal
			// separator follows the current culture.
			Assert.AreEqual(53.13.ToString(), Text("m_pnlLABCHMeasured", "m_lblLValue"));
			Assert.AreEqual("-3", Text("m_pnlLABCHMeasured", "m_lblaValue"));
			Assert.AreEqual("4", Text("m_pnlLABCHMeasured", "m_lblbValue"));
			// C = sqrt((-3)^2 + 4^2) = 5 and H = atan2(4, -3) = 126.87 degrees.
			Assert.AreEqual("5", Text("m_pnlLABCHMeasured", "m_lblCValue"));
			Assert.AreEqual(126.87.ToString(), Text("m_pnlLABCHMeasured", "m_lblHValue"));
			// Densities round the same way: 1.236 to 1.24 and 0.444 to 0.44.
			Assert.AreEqual(1.24.ToString(), Text("m_pnlDensityMeasured", "m_lblVValue"));
			Assert.AreEqual(0.44.ToString(), Text("m_pnlDensityMeasured", "m_lblCValue"));
			Assert.AreEqual("13", Text("m_pnlDensityMeasured", "m_lblPatchNumber"));
		}

		[Test]
		public void SelectingAnExpectedPatchShowsItsInkValues()
		{
			var viewer = Start();
			LoadSample();
			ClickStrip("m_cbrRegionExpected", 0.999);

			// Patch 15 has 15 % 4 = 3 as its second Patch argument, and it shows ink 3's values: a
			// = -5, C = sqrt(25 + 8649) = 93.13, H = 180 - atan(93 / 5) = 93.08 degrees, and a Y
			// density of 1.
			Assert.AreEqual(14, viewer.SelectedExpectedPatchIndex);
			Assert.AreEqual("15", Text("m_pnlLABCHExpected", "m_lblPatchNumber"));
			Assert.AreEqual("-5", Text("m_pnlLABCHExpected", "m_lblaValue"));
			Assert.AreEqual(93.13.ToString(), Text("m_pnlLABCHExpected", "m_lblCValue"));
			Assert.AreEqual(93.08.ToString(), Text("m_pnlLABCHExpected", "m_lblHValue"));
			Assert.AreEqual(1.ToString(), Text("m_pnlDensityExpected", "m_lblYValue"));
			Assert.IsTrue(view.Controls["m_btnShiftToExpected"].Visible);
		}

		[Test]
		public void WithoutExpectedSelectionTheExpectedBarDoesNotSelectAndShiftIsHidden()
		{
			var viewer = Start(false);
			LoadSample();
			ClickStrip("m_cbrRegionExpected", 0.999);

			// With expected selection off, the click leaves the index at 0 and the patch label
			// empty.
			Assert.AreEqual(0, viewer.SelectedExpectedPatchIndex);
			Assert.AreEqual("", Text("m_pnlLABCHExpected", "m_lblPatchNumber"));
			Assert.IsFalse(view.Controls["m_btnShiftToExpected"].Visible);
			Assert.IsFalse(view.Controls["m_btnSave"].Visible);
		}

		[Test]
		public void ScrollingMovesBothStripsAndTheOverviewWindow()
		{
			Start();
			LoadSample();
			Assert.IsFalse(ButtonEnabled("m_btnScrollLeft"));
			Assert.IsTrue(ButtonEnabled("m_btnScrollRight"));

			// Each click moves by a page of 15 (0, 15, 30). Scrolling right is disabled once the
			// page starting at 30 shows the end of the 40-patch bar.
			Click("m_btnScrollRight");
			AssertFirstVisible(15);
			Assert.IsTrue(ButtonEnabled("m_btnScrollLeft"));

			Click("m_btnScrollRight");
			AssertFirstVisible(30);
			Assert.IsFalse(ButtonEnabled("m_btnScrollRight"));

			Click("m_btnScrollLeft");
			AssertFirstVisible(15);
		}

		[Test]
		public void ClickingAnOverviewMovesTheDetailedViewKeptInsideTheBar()
		{
			var viewer = Start();
			LoadSample();
			ClickStrip("m_cbrGlobalMeasured", 0.999);

			// The click near the end of the overview asks for about patch 40, but the start is
			// limited to 25 = 40 - 15, the last start that keeps 15 patches inside the bar.
			Assert.AreEqual(25, viewer.FirstVisibleDetailedPatchViewed);
			AssertFirstVisible(25);
			Assert.IsFalse(ButtonEnabled("m_btnScrollRight"));
			Assert.IsTrue(ButtonEnabled("m_btnScrollLeft"));
		}

		[Test]
		public void FindNextDudWalksTheDudsAndWrapsAndIsDisabledWithoutDuds()
		{
			var viewer = Start();
			LoadSample();
			// The search starts after the current selection (0), so it finds 20 and then 32, wraps
			// to 0, and reaches 20 again. Both selections and the detailed view's start follow
			// each dud.
			foreach (int iDud in new[] { 20, 32, 0, 20 })
			{
				Click("m_btnFindDud");
				Assert.AreEqual(iDud, viewer.SelectedMeasuredPatchIndex);
				Assert.AreEqual(iDud, viewer.SelectedExpectedPatchIndex);
				Assert.AreEqual(iDud, viewer.FirstVisibleDetailedPatchViewed);
			}
			Assert.AreEqual("21", Text("m_pnlLABCHMeasured", "m_lblPatchNumber"));
			// From the last patch, the search wraps to the first dud, at index 0.
			viewer.SelectedMeasuredPatchIndex = 39;
			Click("m_btnFindDud");
			Assert.AreEqual(0, viewer.SelectedMeasuredPatchIndex);

			// A reload with no duds disables the button.
			Load(20, Enumerable.Range(1, 20), new int[0]);
			Assert.IsFalse(ButtonEnabled("m_btnFindDud"));
		}

		[Test]
		public void SimulatedMeasurementShowsOnlyTheDensityPanels()
		{
			Start(true, true);
			Assert.IsFalse(view.Controls["m_pnlLABCHExpected"].Visible);
			Assert.IsFalse(view.Controls["m_pnlLABCHMeasured"].Visible);
			Assert.IsTrue(view.Controls["m_pnlDensityExpected"].Visible);
			Assert.IsTrue(view.Controls["m_pnlDensityMeasured"].Visible);
			// The measured caption is replaced as well as the LAB panels being hidden.
			Assert.AreEqual("Simulated measurement", view.Controls["m_lblMeasured1"].Text);
		}

		[Test]
		public void SavedShiftRefreshesTheBarsAndKeepsPositionAndPatches()
		{
			var viewer = Start();
			LoadSample();
			var recognition = new RecognitionInformation(10, 3.5, EAlignment.YMinor);
			var sheets = new SheetStore();
			sheets.Sheets.Add("sheet 1");
			var lockPatchModifier = new LockPatchModifier(recognition);
			var colorRegionModifier = new ColorRegionModifier(model.GetMeasuredColors(), lockPatchModifier.CurrentIndex, helper.CreateEmptySpaceColorRegionWeightedObject(Paper, 5));
			var shiftModel = new ShiftToExpectedModel(lockPatchModifier, colorRegionModifier, new ATSIIScanLoggerInstance(), sheets, shower, this, model, new PatchReInitializer());
			new ShiftToExpectedPresenter(shiftModel, viewer);
			// Save stays disabled until a shift has been previewed.
			shiftModel.Initialize();
			Assert.IsFalse(ButtonEnabled("m_btnSave"));

			// The view is scrolled to 15 first, so the test can check afterwards that saving keeps
			// the scroll position.
			Click("m_btnScrollRight");
			viewer.SelectedExpectedPatchIndex = 17;
			Click("m_btnShiftToExpected");
			// During the preview, the measured strip shows the modifier's shifted list instead of
			// the model's.
			Assert.AreSame(colorRegionModifier.CurrentRegion, ShownList("m_cbrRegionMeasured"));
			// Save commits the previewed shift, not a selection made after it.
			viewer.SelectedExpectedPatchIndex = 20;
			Click("m_btnSave");

			// The save commits 17, the expected index at the time of the shift, keeps the
			// alignment, clears the sheet list, and asks once for the form to close.
			Assert.AreEqual(17, recognition.LockPatchIndex);
			Assert.AreEqual(EAlignment.YMinor, recognition.Alignment);
			Assert.IsEmpty(sheets.Sheets);
			Assert.AreEqual(1, closeRequests);
			// After the save, the strip shows the model's list again; scroll position, the later
			// selection of 20, the 40 patches and the dud button are all kept.
			Assert.AreSame(model.GetMeasuredColors(), ShownList("m_cbrRegionMeasured"));
			AssertFirstVisible(15);
			Assert.AreEqual(20, viewer.SelectedExpectedPatchIndex);
			Assert.AreEqual(40, model.GetMeasuredColors().GetArrayList().Count);
			Assert.IsTrue(ButtonEnabled("m_btnFindDud"));
		}

		[Test]
		public void AClosedViewNoLongerReceivesLoads()
		{
			var viewer = Start();
			LoadSample();
			viewer.SelectedMeasuredPatchIndex = 3;
			viewer.NotifyOfClose();
			// Loading 20 patches with no duds would reset the selection and disable Find Dud, so
			// the unchanged state shows the closed view ignored the load.
			Load(20, Enumerable.Range(1, 20), new int[0]);

			Assert.AreEqual(3, viewer.SelectedMeasuredPatchIndex);
			Assert.AreEqual("4", Text("m_pnlLABCHMeasured", "m_lblPatchNumber"));
			Assert.IsTrue(ButtonEnabled("m_btnFindDud"));
		}

		[Test]
		public void TheCompactViewLoadsSelectsAndScrolls()
		{
			// The compact panel uses the same control names and the same 15-patch page as the full
			// panel.
			var viewer = Start(new PnlColorRegionViewerMinimal());
			LoadSample();
			Assert.AreEqual(0, viewer.SelectedMeasuredPatchIndex);
			ClickStrip("m_cbrRegionMeasured", 0.999);
			Assert.AreEqual(14, viewer.SelectedMeasuredPatchIndex);

			Click("m_btnScrollRight");
			AssertFirstVisible(15);
			Assert.IsTrue(ButtonEnabled("m_btnScrollLeft"));
		}

		[Test]
		public void TheMobileApplicationHidesShiftToExpected()
		{
			// The type is set before Start, and the shift button is found hidden right after it;
			// teardown restores the desktop type.
			ApplicationOptions.ApplicationType = EApplicationType.MOBILE_APPLICATION;
			Start();
			Assert.IsFalse(view.Controls["m_btnShiftToExpected"].Visible);
		}

		[Test]
		public void ReadingTheColorsBeforeALoadThrows()
		{
			Assert.Throws<ApplicationException>(() => model.GetExpectedColors());
			Assert.Throws<ApplicationException>(() => model.GetMeasuredColors());
		}

		/// <summary>
		/// A reload with more measured patches than expected throws with the string table's text and
		/// leaves the new, shorter expected list in the model; selecting a patch the old bar still
		/// shows then fails, and the failure goes to the shower.
		/// </summary>
		[Test]
		public void MoreMeasuredThanExpectedThrowsAndAFailingSelectionGoesToTheShower()
		{
			var viewer = Start();
			LoadSample();
			// Twelve measured patches against ten expected patches is rejected with this message.
			var exception = Assert.Throws<ApplicationException>(() => Load(10, Enumerable.Range(1, 12), new int[0]));
			Assert.AreEqual("There were more measured patches than expected.", exception.Message);

			// Index 30 exists on the old 40-patch bar but not in the new 10-patch list. The
			// resulting ArgumentOutOfRangeException reaches the shower instead of the test.
			viewer.SelectedExpectedPatchIndex = 30;
			Assert.IsInstanceOf<ArgumentOutOfRangeException>(shower.Errors.Single());
			// Cleared so the teardown check on the shower's errors passes.
			shower.Errors.Clear();
		}
	}
}
