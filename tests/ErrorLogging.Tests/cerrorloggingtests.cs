/*
 * Tests check error logging and exception creation against Mono's file-backed event log and
 * registry. The static constructor points both at a fresh temporary folder. LogWithLevel sets or
 * removes the error-level registry value, logs one error and returns the newest Application entry,
 * which the tests then inspect.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using custom_exception;
using Xunit;

namespace ErrorLogging.Tests
{
    /// <summary>
    /// Tests of both jobs, with Mono's event log and registry kept in a fresh temporary folder
    /// </summary>
    public class CErrorLoggingTests
    {
        /// <summary>
        /// Runs before the class is first used, so both variables are set before any test reaches
        /// the event log or registry; the new GUID folder starts each run with no entries.
        /// </summary>
        static CErrorLoggingTests()
        {
            String strDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + strDir);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", strDir);
        }

        private static EventLogEntry LogWithLevel(object objLevel, uint uiError, String strMessage)
        {
            RegistryKey regKey = Registry.LocalMachine.CreateSubKey(CConstant.STRREGPATHERRORLEVEL);
            // A null level deletes the value, so logging runs with no level set; the false
            // argument lets a missing value pass without throwing.
            if (objLevel == null)
                regKey.DeleteValue(CConstant.STRREGNAMEERRORLEVEL, false);
            else
                regKey.SetValue(CConstant.STRREGNAMEERRORLEVEL, objLevel);
            ILogApplicationError objLog = new CLogApplicationError(CConstant.STREVENTRESOURCENAME);
            Assert.Equal(0u, objLog.LogApplicationError(uiError, "CComponent", strMessage, "at Trace()"));
            EventLogEntryCollection entries = new EventLog("Application").Entries;
            // Takes the last entry as the one just written.
            return entries[entries.Count - 1];
        }

        [Fact]
        public void LogApplicationErrorWritesOneEntry()
        {
            EventLogEntry entry = LogWithLevel(3, 1042, "Radio not found");
            Assert.Equal("1042, CComponent, Radio not found, at Trace()", entry.Message);
            Assert.Equal(1042L, entry.InstanceId);
            Assert.Equal(CConstant.STREVENTRESOURCENAME, entry.Source);
            Assert.Equal(EventLogEntryType.Information, entry.EntryType);

            // An ID with the high bit set shows as unsigned decimal in the message, while
            // InstanceId keeps only the low 16 bits, here 0x0416.
            entry = LogWithLevel(3, 0x80040416, "Codeplug read failed");
            Assert.Equal("2147746838, CComponent, Codeplug read failed, at Trace()", entry.Message);
            Assert.Equal(0x0416L, entry.InstanceId);
        }

        /// <summary>
        /// Levels 1 and none give Error, 5 and 9 give Warning, and level 3 gives Information, as
        /// the fact above shows.
        /// </summary>
        [Theory]
        [InlineData(null, EventLogEntryType.Error)]
        [InlineData(1, EventLogEntryType.Error)]
        [InlineData(2, EventLogEntryType.FailureAudit)]
        [InlineData(4, EventLogEntryType.SuccessAudit)]
        [InlineData(5, EventLogEntryType.Warning)]
        [InlineData(9, EventLogEntryType.Warning)]
        public void ErrorLogLevelChoosesEntryType(object objLevel, EventLogEntryType expected)
        {
            Assert.Equal(expected, LogWithLevel(objLevel, 7, "level").EntryType);
        }

        [Fact]
        public void CreateExceptionCarriesItsValues()
        {
            CCustomException ex = CCustomExceptionHandler.CreateException(0x80040001, "CCodeplug", "Read", "at Read()");
            Assert.Equal(unchecked((int)0x80040001), ex.HResult);
            // Source comes from a constant, not from "CCodeplug", which is joined with "Read" into
            // the message.
            Assert.Equal(CELConstants.COMP_SOURCE, ex.Source);
            Assert.Equal("CCodeplug, Read", ex.Message);
            Assert.Equal("at Read()", ex.StackTrace);
        }
    }
}
