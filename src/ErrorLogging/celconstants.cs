/*
 * Holds the error source name and separators; COMMA_SPACE joins the fields of logged error text.
 */
using System;
using System.Resources;

namespace ErrorLogging
{
    /// <summary>
    ///  Class containing constants
    /// </summary>
    public class CELConstants
    {
        public const String COMP_SOURCE = "ErrorLogging";
        public const String COMMA_SPACE = ", ";
        public const String PIPE = "|";
    }
}
