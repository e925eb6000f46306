using System;

namespace custom_exception
{
    /// <summary>
    /// Exception carrying an error ID, the component source, a message and a trace
    /// </summary>
    public class CCustomException : Exception
    {
        private String m_strTrace;

        /// <summary>
        /// This constructor creates CCustomException object
        /// </summary>
        /// <param name="uiErrorID">32 bit error ID, read back as HResult</param>
        /// <param name="strSource">Component in which error is logged, read back as Source</param>
        /// <param name="strMessage">Error message</param>
        /// <param name="strTrace">Exception trace, read back as StackTrace</param>
        public CCustomException(uint uiErrorID, String strSource, String strMessage, String strTrace)
            : base(strMessage)
        {
            // The cast keeps the bits, so IDs of 0x80000000 and above read back as negative
            // HResult values.
            HResult = (int)uiErrorID;
            Source = strSource;
            m_strTrace = strTrace;
        }

        /// <summary>
        /// Exception trace handed in at creation
        /// </summary>
        public override String StackTrace
        {
            // Returns the trace handed in rather than the runtime's, so it is set even if the
            // exception is never thrown.
            get { return m_strTrace; }
        }
    }
}
