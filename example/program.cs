using System;
using custom_exception;
using ErrorLogging;

namespace ErrorLoggingExample
{
    /// <summary>
    /// Logs one error as the product's code does: arguments are the error ID and the message
    /// </summary>
    public class CProgram
    {
        public static void Main(String[] args)
        {
            // The error ID must fit an unsigned 32-bit value, and args[1] holds the message.
            uint uiError = UInt32.Parse(args[0]);
            CCustomException ex = CCustomExceptionHandler.CreateException(uiError, "CProgram", "Main", Environment.StackTrace);
            ILogApplicationError objLog = new CLogApplicationError(CConstant.STREVENTRESOURCENAME);
            // Logs args[1] as the message, with source and trace read back from the exception.
            Console.WriteLine(objLog.LogApplicationError(uiError, ex.Source, args[1], ex.StackTrace));
        }
    }
}
