/*
 * Declares the logging call implemented by CLogApplicationError, marshalling its strings as BSTRs
 * and its result as an unsigned 32-bit value for unmanaged callers.
 */
using System;
using System.Runtime.InteropServices;

namespace ErrorLogging
{
    public interface ILogApplicationError
    {
        [return: MarshalAs(UnmanagedType.U4)]
        UInt32 LogApplicationError(uint uiError,
                                          [MarshalAs(UnmanagedType.BStr)]String strSource,
                                          [MarshalAs(UnmanagedType.BStr)]String strMessage,
                                          [MarshalAs(UnmanagedType.BStr)]String strStackTrace);

    }
}
