/*
 * Holds the state of a dialog that moves the color bar's lock patch to a selected expected
 * position. A selection only updates the enable state. ShiftToExpected previews the move by
 * shifting the displayed measured bar and records that index as the one to save. After a yes/no
 * confirmation, Save deletes all sheets, writes the recorded index, notifies the updater and
 * re-initializer, logs the change and asks to close. EnabledChangedEvent tells listeners to
 * re-read ShiftEnabled and SaveEnabled, and LockIndexChangedEvent tells them to reload
 * DisplayedMeasuredBar.
 */
using System;
using ColorBar;
using GenericGUI;
using AlraLio.UI.Scalable.Control.ColorRegion;
using AlraLio.Utility;
using AlraLio.Utility.Logging;

namespace ColorRegionViewer.ShiftToExpected
{
    public class ShiftToExpectedModel : IShiftToExpectedModel
    {
        private readonly LockPatchModifier m_lockPatchModifier;
        private readonly ColorRegionModifier m_colorRegionModifier;
        private readonly ATSIIScanLoggerInstance m_logger;
        private readonly ATSIICore.Sheets.IDeleteSheetModel m_deleteSheetModel;
        private readonly Shower m_dialogShower;
        private readonly ATSIICore.ICloseRequestor m_closeRequestor;
        private readonly IShiftToExpectedUpdater _shiftToExpectedUpdater;
        private readonly IPatchReInitializer _patchReInitializer;

        private int m_selectedIndex;
        /// <summary>
        /// Index that Save writes. It starts at 0, Initialize sets it to the current lock patch
        /// index, and each preview replaces it.
        /// </summary>
        private int m_shiftIndexToSave;

        public ShiftToExpectedModel(LockPatchModifier lockPatchModifier, ColorRegionModifier colorRegionModifier, ATSIIScanLoggerInstance logger, ATSIICore.Sheets.IDeleteSheetModel deleteSheetModel, Shower dialogShower, ATSIICore.ICloseRequestor closeRequestor, IShiftToExpectedUpdater shiftToExpectedUpdater, IPatchReInitializer patchReInitializer)
        {
            m_lockPatchModifier = lockPatchModifier;
            m_colorRegionModifier = colorRegionModifier;
            m_logger = logger;
            m_deleteSheetModel = deleteSheetModel;
            m_dialogShower = dialogShower;
            m_closeRequestor = closeRequestor;
            _shiftToExpectedUpdater = shiftToExpectedUpdater;
            _patchReInitializer = patchReInitializer;

            m_selectedIndex = 0;
            m_shiftIndexToSave = 0;
		}

        public event GenericEventHandler EnabledChangedEvent;
        public event GenericEventHandler LockIndexChangedEvent;
        public event GenericEventHandler RequestCloseEvent;

        public bool ShiftEnabled
        {
            get
            {
                var lockPatchIndex = m_lockPatchModifier.CurrentIndex;
                // False when no lock patch index is set (a negative value) or when the selection
                // already equals it. For example, lock index 4 with selection 0 gives true.
                return m_selectedIndex != lockPatchIndex && lockPatchIndex >= 0;
            }
        }

        public bool SaveEnabled
        {
            get
            {
                // Becomes true once a preview records an index that differs from the stored lock
                // patch index. CurrentIndex is read again on each call.
                return m_lockPatchModifier.CurrentIndex != m_shiftIndexToSave;
            }
        }

        public int Selection
        {
            set
            {
                m_selectedIndex = value;
                // A new selection cannot change the displayed bar, so only the enable event fires.
                GenericEventHandlerHelper.FireEvent(EnabledChangedEvent);
            }
        }

        public int LockPatchIndex
        {
            get
            {
                return m_lockPatchModifier.CurrentIndex;
            }
        }

        public ColorRegionWeightedObjectArrayList DisplayedMeasuredBar
        {
            get
            {
                return m_colorRegionModifier.CurrentRegion;
            }
        }

        public void Initialize()
        {
            // Seeding the saved index with the current one makes SaveEnabled start false.
            m_shiftIndexToSave = m_lockPatchModifier.CurrentIndex;
            GenericEventHandlerHelper.FireEvent(EnabledChangedEvent);
            GenericEventHandlerHelper.FireEvent(LockIndexChangedEvent);
        }

        public void ShiftToExpected()
        {
            // This is only a preview: the stored lock patch index stays unchanged until Save, so
            // ShiftEnabled can still be true afterwards.
            m_colorRegionModifier.ShiftIndexTo(m_selectedIndex);
            m_shiftIndexToSave = m_selectedIndex;
            GenericEventHandlerHelper.FireEvent(EnabledChangedEvent);
            GenericEventHandlerHelper.FireEvent(LockIndexChangedEvent);
        }

        public void Save()
        {
            string message = ATSIICore.ResourceBundleColorRegionViewer.GetResourceBundle().GetString("WarningAboutChangingLockPathcIndexResultingInRemovingSheets");
            string title = ATSIICore.ResourceBundleColorRegionViewer.GetResourceBundle().GetString("Save Color Bar Position Change Confirmation");
            // If the user answers No, nothing changes and no event fires.
            if (m_dialogShower.PopupYesNoMessageBox(message, title))
            {
                // The alignment is read back and passed through unchanged, so only the index and
                // the X position change.
                var alignment = m_lockPatchModifier.CurrentAlignment;

                // Sheets are deleted before the new index is written, as the confirmed warning
                // describes.
                m_deleteSheetModel.DeleteAllSheets();
                // The previewed index is written with X position 0.
                m_lockPatchModifier.ShiftIndexTo(m_shiftIndexToSave, 0, alignment);
                _shiftToExpectedUpdater.OnShiftToExpectedSaved();
                _patchReInitializer.ResetPatchZones();

                // CurrentXOffset is read after the write, so the log shows the value now stored.
                m_logger.LogEvent(String.Format("Lock Patch Index set to index {0} at X position {1}", m_shiftIndexToSave, m_lockPatchModifier.CurrentXOffset));

                GenericEventHandlerHelper.FireEvent(EnabledChangedEvent);
				// The presenter closes the view on this event, and the close requestor is asked as
				// well.
				GenericEventHandlerHelper.FireEvent(RequestCloseEvent);
                m_closeRequestor.RequestClose();
            }
        }
    }
}
