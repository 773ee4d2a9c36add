/*
 * Passive view for the color region viewer. A presenter pushes the expected and measured bars,
 * patch values and enabled states in through setters and methods, and learns of user actions
 * through the events. Most state is write-only. The presenter reads back only the size of the
 * detailed view, whether a shift is possible, and the patch indices.
 */
using System;
using AlraLio.UI.Scalable.Control.ColorRegion;


namespace ColorRegionViewer
{
    public interface IColorRegionViewerView
    {
        void LoadColorBarExpected( ColorRegionWeightedObjectArrayList weightedObjectArrayListList, bool bAllowSelection );
        void LoadColorBarMeasured( ColorRegionWeightedObjectArrayList weightedObjectArrayListList );
        int NumberItemInDetailedView { get; }
        bool CanShiftLeft { get; }
        bool CanShiftRight { get; }

        /// <summary>
        /// These toggles are write-only, so the view cannot report their current state and callers
        /// must keep track of it themselves.
        /// </summary>
        bool ShiftLeftEnabled { set; }
        bool ShiftRightEnabled { set; }
        bool FindNextDudEnabled { set; }
        bool ExpectedLABCHPanelVisible { set; }
        bool MeasuredLABCHPanelVisible { set; }
        bool ExpectedDensityPanelVisible { set; }
        bool MeasuredDensityPanelVisible { set; }

        void SetMeasuredBarLabelTextToSimulated();

        void ShiftLeft();
        void ShiftRight();
        void SetColorBarVisibleIndex( int iItemIndex );
        /// <summary>
        /// Selection is given as a begin and an end patch index across the whole bar.
        /// </summary>
        void SetGlobalBarSelection( int iSelectionBeginIndex, int iSelectionEndIndex );

        int MeasuredPatchNumber { set; }
        int ExpectedPatchNumber { set; }
        double ExpectedLval { set; }
        double Expectedaval { set; }
        double Expectedbval { set; }
        double ExpectedCval { set; }
        double ExpectedHval { set; }
        double MeasuredLval { set; }
        double Measuredaval { set; }
        double Measuredbval { set; }
        double MeasuredCval { set; }
        double MeasuredHval { set; }
        /// <summary>
        /// Takes one density value per channel, in the order v, c, m, y.
        /// </summary>
        void SetMeasuredDensities( double v, double c, double m, double y );
        void SetExpectedDensities( double v, double c, double m, double y );
        int FirstVisibleDetailedPatchViewed { get; set; }
        int SelectedMeasuredPatchIndex { get; set; }
        int SelectedExpectedPatchIndex { get; set; }


        event Action CloseViewEvent;
        event Action ShiftLeftEvent;
        event Action ShiftRightEvent;
        event Action FindNextDudEvent;
        event Action<int> MeasuredPatchSelectionEvent;
        event Action<int> ExpectedPatchSelectionEvent;
        event Action<int> GlobalRegionSelection;

        void SetShiftToExpectedVisible( bool visible );
    }

    /// <summary>
    /// These delegates have the same int-index shape as the patch selection events, but those
    /// events are declared as Action&lt;int&gt; and do not use them.
    /// </summary>
    public delegate void MeasuredPatchSelectionEventHandler(int nIndex);
    public delegate void PatchSelectionEventHandler(int nIndex);
}
