using ATSIICore.Jobs;
using ColorBar;

namespace ColorRegionViewer.ShiftToExpected
{
    /// <summary>
    /// Reads and writes the lock patch of the job's recognition information. Every member reads
    /// the recognition information when called, so it always reports the stored values.
    /// </summary>
    public class LockPatchModifier
    {
        private readonly IRecognitionInformation m_recognitionInformation;

        /// <summary>
        /// The parameterless constructor and the virtual members let a mocking library subclass
        /// this type.
        /// </summary>
        protected LockPatchModifier() { }

        public LockPatchModifier(IRecognitionInformation recognitionInformation)
        {
            m_recognitionInformation = recognitionInformation;
        }

        public virtual int CurrentIndex
        {
            get
            {
                return m_recognitionInformation.LockPatchIndex;
            }
        }

        public virtual double CurrentXOffset
        {
            get
            {
                return m_recognitionInformation.LockPatchXPosition;
            }
        }

        public virtual EAlignment CurrentAlignment
        {
            get
            {
                return m_recognitionInformation.Alignment;
            }
        }

        public virtual void ShiftIndexTo(int index, double xPosition, EAlignment alignment)
        {
            m_recognitionInformation.SetLockPatchIndex(index);
            m_recognitionInformation.SetLockPatchXPosition(xPosition);
            m_recognitionInformation.SetColorbarAlignment(alignment);
        }
    }
}
