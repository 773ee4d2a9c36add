/*
 * Tracks dud patches in measured data. Callers update the measured objects, then ask whether a dud
 * exists and step to the next one.
 */
using AlraLio.UI.Scalable.Control.ColorRegion;
using AlraLio.ColorEnumerations;


namespace ColorRegionViewer
{
    public interface IDudFinderModel
    {
        bool DoesDudExist();
        int GetNextDudIndex( int iCurrentIndex );
        void UpdateMeasuredColorRegionObjects( ColorRegionWeightedObjectArrayList arrayObj );
    }

}
