/*
 * Writes application errors to the Windows event log under a source named at construction,
 * creating that source if it is absent. Each call reads the error log level from the local machine
 * registry and maps it to an entry type. It then joins the error ID, source, message and stack
 * trace with commas and writes one entry whose event ID is the error ID's low 16 bits. Failures
 * reading the level fall back to level 1, and write failures are swallowed, so the call returns 0
 * whenever an event log object exists.
 */
using System;
using System.Diagnostics;
using Microsoft.Win32;
using System.Runtime.InteropServices;


namespace ErrorLogging
{
    public class CLogApplicationError:ILogApplicationError
    {
        private EventLog m_objEventLog;
        public CLogApplicationError(String strProductName)
        {
            if (EventLog.SourceExists(strProductName) == false)
            {
                // An empty log name registers the source in the Application log.
                EventLog.CreateEventSource(strProductName, "");
                
                m_objEventLog = new EventLog();
                m_objEventLog.Source = strProductName;
            }
            else
            {            
                m_objEventLog = new EventLog();
                m_objEventLog.Source = strProductName;
            }

        }
      
        [return: MarshalAs(UnmanagedType.U4)]
        public UInt32 LogApplicationError(uint uiError,
                                          [MarshalAs(UnmanagedType.LPTStr)]string strSource,
                                          [MarshalAs(UnmanagedType.LPTStr)]string strMessage,
                                          [MarshalAs(UnmanagedType.LPTStr)]string strStackTrace)
        {
            if (m_objEventLog == null)
            {
                return 1367;
            }
            uint logLevel;
            try
            {
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(CConstant.STRREGPATHERRORLEVEL);
                object traceLevel = regKey.GetValue(CConstant.STRREGNAMEERRORLEVEL);
                // A missing key leaves regKey null, and a missing or non-int value throws on the
                // casts; all such cases end in level 1.
                logLevel = (uint)(int)traceLevel;
            }
            catch (System.Exception)
            {
                logLevel = 1;
            }

            try
            {
                EventLogEntryType objType=EventLogEntryType.Warning;
                // Level 1 gives Error, 2 FailureAudit, 3 Information and 4 SuccessAudit; 5 or any
                // other value gives Warning.
                switch (logLevel)
                {
                    case 1:
                            objType = EventLogEntryType.Error;
                        break;
                    case 2:
                            objType = EventLogEntryType.FailureAudit;
                            break;
                    case 3:
                            objType = EventLogEntryType.Information;
                            break;
                    case 4:
                            objType = EventLogEntryType.SuccessAudit;
                            break;
                    case 5:
                            objType = EventLogEntryType.Warning;
                            break;
                    default:
                            objType = EventLogEntryType.Warning;
                            break;
                }      
                String strEvent = uiError.ToString() + CELConstants.COMMA_SPACE;
                strEvent += strSource + CELConstants.COMMA_SPACE;
                strEvent += strMessage + CELConstants.COMMA_SPACE;
                strEvent += strStackTrace;

                m_objEventLog.WriteEntry(strEvent, objType, (int)(uiError & CConstant.IMAXUSHORT));
            }
            catch (System.Exception)
            {
            }
            return 0;
        } 

    }
}
