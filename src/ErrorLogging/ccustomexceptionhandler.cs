using System;
using System.Diagnostics;
using custom_exception;

namespace ErrorLogging
{
    /// <summary>
    /// Class handles custom exceptions
    /// </summary>
    public class CCustomExceptionHandler
    {
        #region Member Functions

        /// <summary>
        /// This function creates CCustomException object
        /// </summary>
        /// <param name="ErrorID">32 bit error ID</param>
        /// <param name="ClassName">Name of the class in which error is logged</param>
        /// <param name="FunctionName">Name of the function in which error is logged</param>
        /// <param name="Trace">Exception trace</param>
        /// <returns>Custom exception object</returns>
        public static CCustomException CreateException(uint ErrorID, string ClassName,
                                                       string FunctionName, string Trace)
        {
            // The source is always "ErrorLogging", whoever calls. The location is the class and
            // function joined by a comma and space, e.g. "CFoo, Save".
            return new CCustomException(ErrorID, CELConstants.COMP_SOURCE,
                                        ClassName + CELConstants.COMMA_SPACE + FunctionName, Trace);
        }

        #endregion
    }
}
