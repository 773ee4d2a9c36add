/*
 * Mediates between the color region viewer window, the model holding the expected and measured
 * lists, and the dud finder. The constructor sets panel visibility, subscribes to view events, and
 * then subscribes to the model's loaded and force-refresh events; closing the view unsubscribes
 * all of them. Each handler works inside try and shows any exception through the shower. Its
 * finally block re-syncs the global bar selection, shift buttons or find-next-dud button from the
 * current view and model state. A load resets scroll and selections to 0, while a refresh restores
 * the previous ones.
 */
using System;
using AlraLio.UI.Scalable.Control.ColorRegion;
using AlraLio.ColorEnumerations.ColorStructs;

namespace ColorRegionViewer
{
    public class ColorRegionViewerPresenter
    {
        public ColorRegionViewerPresenter(IColorRegionViewerModel regionViewerModel, IDudFinderModel modelDudFinder, IColorRegionViewerView view, ColorRegionWeightedObjectArrayListHelper alHelper,
            bool bDisplayExpectedLab, bool bDisplayMeasuredLab, bool bAllowExpectedSelection, bool bSimulatedMeasurement, GenericGUI.Shower shower)
        {
            m_regionViewerModel = regionViewerModel;
            m_modelDudFinder = modelDudFinder;
            m_view = view;
            // Simulated measurements show only the density panels, ignoring both Lab display
            // flags; otherwise the flags choose the Lab panels and density is hidden.
            if (bSimulatedMeasurement)
            {
                m_view.ExpectedLABCHPanelVisible = false;
                m_view.MeasuredLABCHPanelVisible = false;
                m_view.ExpectedDensityPanelVisible = true;
                m_view.MeasuredDensityPanelVisible = true;
            }
            else
            {
                m_view.ExpectedLABCHPanelVisible = bDisplayExpectedLab;
                m_view.MeasuredLABCHPanelVisible = bDisplayMeasuredLab;
                m_view.ExpectedDensityPanelVisible = false;
                m_view.MeasuredDensityPanelVisible = false;
            }

            if (bSimulatedMeasurement)
            {
                m_view.SetMeasuredBarLabelTextToSimulated();
            }

            m_alHelper = alHelper;
            m_shower = shower;
            m_bAllowExpectedSelection = bAllowExpectedSelection;
            // View events are wired before model events; a load fired before this point reaches no
            // handler, so the view stays empty until the next load.
            InitializeView();
            InitializeModelListeners();
        }

        private void InitializeModelListeners()
        {
            m_regionViewerModel.eColorBarsLoaded += OnColorBarsLoaded;
            m_regionViewerModel.eColorBarsForceRefresh += OnColorBarsRefresh;
        }

        private void InitializeView()
        {
            m_view.CloseViewEvent += OnCloseViewEvent;
            m_view.ShiftLeftEvent += OnShiftLeftEvent;
            m_view.ShiftRightEvent += OnShiftRightEvent;
            m_view.FindNextDudEvent += OnFindNextDudEvent;
            // The shift-to-expected control appears only when expected selection is allowed and
            // the application is not the mobile type.
            m_view.SetShiftToExpectedVisible(ATSIICore.ApplicationOptions.ApplicationType != AlraLio.Utility.Application.EApplicationType.MOBILE_APPLICATION && m_bAllowExpectedSelection);
            // Expected selection is subscribed only when allowed; RemoveAllListeners repeats the
            // same test, which matches because the flag is readonly.
            if (m_bAllowExpectedSelection)
            {
                m_view.ExpectedPatchSelectionEvent += OnExpectedPatchSelectionClick;
            }
            m_view.MeasuredPatchSelectionEvent += OnMeasurePatchSelectionClick;
            m_view.GlobalRegionSelection += OnGlobalRegionSelectionClick;

            //Disable initial buttons
            m_view.FindNextDudEnabled = false;
            m_view.ShiftLeftEnabled = false;
            m_view.ShiftRightEnabled = false;
        }

        private void RemoveAllListeners()
        {
            // Detaches every handler added by the constructor, including the model events, so a
            // closed view no longer reacts to loads or refreshes.
            m_view.CloseViewEvent -= OnCloseViewEvent;
            m_view.ShiftLeftEvent -= OnShiftLeftEvent;
            m_view.ShiftRightEvent -= OnShiftRightEvent;
            m_view.FindNextDudEvent -= OnFindNextDudEvent;
            if (m_bAllowExpectedSelection)
            {
                m_view.ExpectedPatchSelectionEvent -= OnExpectedPatchSelectionClick;
            }
            m_view.MeasuredPatchSelectionEvent -= OnMeasurePatchSelectionClick;
            m_view.GlobalRegionSelection -= OnGlobalRegionSelectionClick;

            m_regionViewerModel.eColorBarsLoaded -= OnColorBarsLoaded;
            m_regionViewerModel.eColorBarsForceRefresh -= OnColorBarsRefresh;
        }

        private void UpdateViewShifters()
        {
            // The buttons mirror whatever the view reports it can do after the last change.
            m_view.ShiftLeftEnabled = m_view.CanShiftLeft;
            m_view.ShiftRightEnabled = m_view.CanShiftRight;
        }

        private void UpdateNextDudView()
        {
            m_view.FindNextDudEnabled = m_modelDudFinder.DoesDudExist();
        }

        private void UpdateGlobalView()
        {
            // Highlights the detailed window on the global bar as an inclusive range: first
            // visible 10 with 8 items shows 10 to 17.
            m_view.SetGlobalBarSelection(m_view.FirstVisibleDetailedPatchViewed, m_view.FirstVisibleDetailedPatchViewed + m_view.NumberItemInDetailedView - 1);
        }

        private void OnShiftLeftEvent()
        {
            try
            {
                m_view.ShiftLeft();
            }
            catch (Exception objEx)
            {
                m_shower.PopupErrorMessageBox(objEx);
            }
            finally
            {
                // finally runs even if the shift throws, so the global bar and shift buttons still
                // match the view's actual position.
                UpdateGlobalView();
                UpdateViewShifters();
            }
        }

        private void OnShiftRightEvent()
        {
            try
            {
                m_view.ShiftRight();
            }
            catch (Exception objEx)
            {
                m_shower.PopupErrorMessageBox(objEx);
            }
            finally
            {
                UpdateGlobalView();
                UpdateViewShifters();
            }
        }

        private void OnFindNextDudEvent()
        {
            try
            {
                // With ColorRegionViewerDudFinderModel, the search wraps past the end and returns
                // the current index when no dud exists, so the view stays where it is.
                m_view.SetColorBarVisibleIndex(m_modelDudFinder.GetNextDudIndex(m_view.SelectedMeasuredPatchIndex));
            }
            catch (Exception objEx)
            {
                m_shower.PopupErrorMessageBox(objEx);
            }
            finally
            {
                // Dud, global and shift state are refreshed because the jump moves the detailed
                // window.
                UpdateNextDudView();
                UpdateGlobalView();
                UpdateViewShifters();
            }
        }

        private void OnMeasurePatchSelectionClick(int iIndex)
        {
            try
            {
                // The measured list is fetched from the model each time; before any load it
                // throws, and the catch turns that into an error popup.
                AlraLio.ColorMath.ColorLibEx.TLABCH clch = m_alHelper.GetColorPatch(m_regionViewerModel.GetMeasuredColors(), iIndex);
                DENSITYSTRUCT_NS patchDensity = m_alHelper.GetPatchDensity(m_regionViewerModel.GetMeasuredColors(), iIndex);

                // Rounding to two decimals affects only what is shown; the Lab and density held in
                // the list are not rewritten.
                m_view.MeasuredLval = AlraLio.Utility.Calculators.MathEx.Round(clch.L, 2);
                m_view.Measuredaval = AlraLio.Utility.Calculators.MathEx.Round(clch.a, 2);
                m_view.Measuredbval = AlraLio.Utility.Calculators.MathEx.Round(clch.b, 2);
                m_view.MeasuredCval = AlraLio.Utility.Calculators.MathEx.Round(clch.C, 2);
                m_view.MeasuredHval = AlraLio.Utility.Calculators.MathEx.Round(clch.H, 2);
                m_view.SetMeasuredDensities(AlraLio.Utility.Calculators.MathEx.Round(patchDensity.v, 2),
                                            AlraLio.Utility.Calculators.MathEx.Round(patchDensity.c, 2),
                                            AlraLio.Utility.Calculators.MathEx.Round(patchDensity.m, 2),
                                            AlraLio.Utility.Calculators.MathEx.Round(patchDensity.y, 2));
                // The selection index is 0-based while the shown patch number is 1-based: index 0
                // shows patch 1.
                m_view.MeasuredPatchNumber = iIndex + 1;
            }
            catch (Exception objEx)
            {
                m_shower.PopupErrorMessageBox(objEx);
            }
            finally
            {
                UpdateNextDudView();
            }
        }

        private void OnExpectedPatchSelectionClick(int iIndex)
        {
            try
            {
                // Reached only when expected selection is allowed, because this handler is
                // subscribed only then.
                AlraLio.ColorMath.ColorLibEx.TLABCH clch = m_alHelper.GetColorPatch(m_regionViewerModel.GetExpectedColors(), iIndex);
                DENSITYSTRUCT_NS patchDensity = m_alHelper.GetPatchDensity(m_regionViewerModel.GetExpectedColors(), iIndex);

                m_view.ExpectedLval = AlraLio.Utility.Calculators.MathEx.Round(clch.L, 2);
                m_view.Expectedaval = AlraLio.Utility.Calculators.MathEx.Round(clch.a, 2);
                m_view.Expectedbval = AlraLio.Utility.Calculators.MathEx.Round(clch.b, 2);
                m_view.ExpectedCval = AlraLio.Utility.Calculators.MathEx.Round(clch.C, 2);
                m_view.ExpectedHval = AlraLio.Utility.Calculators.MathEx.Round(clch.H, 2);
                m_view.SetExpectedDensities(AlraLio.Utility.Calculators.MathEx.Round(patchDensity.v, 2),
                                            AlraLio.Utility.Calculators.MathEx.Round(patchDensity.c, 2),
                                            AlraLio.Utility.Calculators.MathEx.Round(patchDensity.m, 2),
                                            AlraLio.Utility.Calculators.MathEx.Round(patchDensity.y, 2));
                m_view.ExpectedPatchNumber = iIndex + 1;
            }
            catch (Exception objEx)
            {
                m_shower.PopupErrorMessageBox(objEx);
            }
            finally
            {
                UpdateNextDudView();
            }
        }

        private void OnColorBarsLoaded()
        {
            // A fresh load starts at the first patch, with both selections on index 0.
            LoadColorBars(0, 0, 0);
        }

        private void LoadColorBars(int iFirstVisibleDetailedPatch, int iSelectedMeasuredPatch, int iSelectedExpectedPatch)
        {
            try
            {
                m_view.LoadColorBarExpected(m_regionViewerModel.GetExpectedColors(), m_bAllowExpectedSelection);
                m_view.LoadColorBarMeasured(m_regionViewerModel.GetMeasuredColors());
                // The dud finder gets the same measured list the view just received, so the
                // indices it returns match the view's. With ColorRegionViewerDudFinderModel, the
                // previous list is cleared when a different one arrives.
                m_modelDudFinder.UpdateMeasuredColorRegionObjects(m_regionViewerModel.GetMeasuredColors());
                // Position and selections are set after the bars are loaded, since they index into
                // the new lists.
                m_view.FirstVisibleDetailedPatchViewed = iFirstVisibleDetailedPatch;
                m_view.SelectedMeasuredPatchIndex = iSelectedMeasuredPatch;
                m_view.SelectedExpectedPatchIndex = iSelectedExpectedPatch;
            }
            catch (Exception objEx)
            {
                m_shower.PopupErrorMessageBox(objEx);
            }
            finally
            {
                // These run even when a load throws, so the buttons reflect whatever state the
                // view ended in.
                UpdateGlobalView();
                UpdateViewShifters();
                UpdateNextDudView();
            }
        }

        private void OnColorBarsRefresh()
        {
            // Captured before reloading, because LoadColorBars rebuilds the bars and then writes
            // these values back.
            int iPreviousFirstVisibleDetailedPatch = m_view.FirstVisibleDetailedPatchViewed;
            int iPreviousSelectedMeasuredPatch = m_view.SelectedMeasuredPatchIndex;
            int iPreviousSelectedExpectedPatch = m_view.SelectedExpectedPatchIndex;
            LoadColorBars(iPreviousFirstVisibleDetailedPatch, iPreviousSelectedMeasuredPatch, iPreviousSelectedExpectedPatch);
        }

        private void OnGlobalRegionSelectionClick(int iSelectionBeginIndex)
        {
            try
            {
                // Afterwards only the shift buttons and dud button are refreshed; the global
                // selection is left as the user set it.
                m_view.FirstVisibleDetailedPatchViewed = iSelectionBeginIndex;
            }
            catch (Exception objEx)
            {
                m_shower.PopupErrorMessageBox(objEx);
            }
            finally
            {
                UpdateViewShifters();
                UpdateNextDudView();
            }
        }

        private void OnCloseViewEvent()
        {
            // After this the presenter ignores view and model events, and nothing here subscribes
            // again.
            RemoveAllListeners();
        }

        private readonly IColorRegionViewerModel m_regionViewerModel;
        private readonly IDudFinderModel m_modelDudFinder;
        private readonly IColorRegionViewerView m_view;
        private readonly GenericGUI.Shower m_shower;
        private readonly ColorRegionWeightedObjectArrayListHelper m_alHelper;
        /// <summary>
        /// Read both when subscribing and when unsubscribing the expected-selection handler, so it
        /// must not change between the two.
        /// </summary>
        private readonly bool m_bAllowExpectedSelection;
    }
}
