/*
 * Connects a shift-to-expected view and model. View events (shift request, selection change, save)
 * call the matching model member. Model events push the enable states, the displayed measured bar
 * and close requests back to the view. All wiring happens in the constructor, and the presenter
 * keeps no state beyond its two references.
 */
namespace ColorRegionViewer.ShiftToExpected
{
    public class ShiftToExpectedPresenter
    {
        private readonly IShiftToExpectedModel m_model;
        private readonly IShiftToExpectedView m_view;

        public ShiftToExpectedPresenter(IShiftToExpectedModel model, IShiftToExpectedView view)
        {
            m_model = model;
            m_view = view;
            
			m_view.ShiftToExpectedRequest += RequestShiftFromModel;
            m_view.ExpectedSelectionChanged += SetSelectionInModel;
            m_view.SaveRequest += SaveShiftChangesInModel;

            m_model.EnabledChangedEvent += SetEnabledInView;
            m_model.LockIndexChangedEvent += SetLockPatchIndexInView;
            model.RequestCloseEvent += CloseView;
        }

        private void CloseView()
        {
            m_view.RequestClose();
        }

        private void SaveShiftChangesInModel()
        {
            m_model.Save();
        }

        private void SetLockPatchIndexInView()
        {
            m_view.LoadColorBarMeasured(m_model.DisplayedMeasuredBar);
        }

        private void SetSelectionInModel()
        {
            m_model.Selection = m_view.SelectedExpectedPatchIndex;
        }

        private void SetEnabledInView()
        {
            // Both flags are refreshed on every enable event, because a selection or a preview can
            // change either of them.
            m_view.ShiftToExpectedEnabled = m_model.ShiftEnabled;
            m_view.SaveEnabled = m_model.SaveEnabled;
        }

        private void RequestShiftFromModel()
        {
            m_model.ShiftToExpected();
        }
    }
}
