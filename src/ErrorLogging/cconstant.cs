/*
 * Holds shared constants: archive file extensions, a device query command, component and
 * source-file names, the registry location of the error log level, and transport and database-type
 * codes. CLogApplicationError reads its log level from the registry key and value named here, and
 * uses IMAXUSHORT as a bit mask to fit an error ID into an event ID.
 */
using System;
using System.ComponentModel;
using System.Resources;

namespace ErrorLogging
{
    /// <summary>
    ///  Class containing constants
    /// </summary>
    public class CConstant
    {
        //Matrix db file extensions
        public const String STRMATRIXARCHIVEEXTENSION = ".bca";
        public const String STRMATRIXTUNERARCHIVEEXTENSION = ".ttb";

        //Firmware Upgrade com on matrix fw query command
        public const String STRMATRIXDEVICEUUID = "QUERYRADIOUUID";

        // Component Constants
        /* Component Name */
        public const String STRCOMPONENTDC = "DatabaseController";

        /* Event Viewer Resource Name */
        public const String STREVENTRESOURCENAME = "Trbo CPS"; 

        /* Error Log Level */
        public const String STRREGPATHERRORLEVEL = "Software\\Pritatro\\Trbo CPS";
        /// <summary>
        /// Value name read under STRREGPATHERRORLEVEL; it must hold a 32-bit integer, or
        /// CLogApplicationError falls back to level 1.
        /// </summary>
        public const String STRREGNAMEERRORLEVEL = "ErrorLogLevel";
        public const String STRGETERRORLOGLEVELFROMREGISTRYFAILED = "Can't get ErrorLogLevel from windows registry";

        /* CommunicationController Control Constants */
        public const String STRCOMPONENTCC = "CommunicationController";
        public const String STRFILERCC = "communicationcontroller.cs";

        /* Radio Codeplug Interface Constants */
        public const String STRCOMPONENTRCI = "RadioCodeplugInterface";
        public const String STRFILERCI = "radiocodepluginterface.cpp";

        /* Radio Tuning Interface Constants */
        public const String STRCOMPONENTRTI = "RadioTuningInterface";
        public const String STRFILERTI = "radiotuninginterface.cpp";

        /* Serial Transport Constants */
        public const String STRCOMPONENTST = "SerialTransport";
        public const String STRFILEST = "serialtransport.cpp";

        /* Firmware Upgrade Constants */
        public const String STRCOMPONENTFU = "FirmwareUpgrade";
        public const String STRFILEFU = "firmwareupgrade.cpp";

        //MaxUShort for type validations
        public const Int32 IMAXUSHORT = 65535;
        public const Int32 IMINUSHORT = 0;

        public const String STRCOMPONENTRA = "RegistryAccess";

        /// <summary>
        /// Archive kind codes: 0 marks a file that is not an archive, 1 the archive kind named
        /// below.
        /// </summary>
        public const Int32 I_NOT_ARCHIVE = 0;

        public const Int32 I_LTD_ARCHIVE = 1;

        public const uint UI_MATRIX_DB_TYPE = 1;

        /// <summary>
        /// Database type codes, with 0 for an unrecognised type and 1 for the matrix type.
        /// </summary>
        public const uint UI_UNKNOWN_DB_TYPE = 0;

        public const uint UI_TRANSPORT = 8002;

        public const uint UI_PROTOCOL = 0;

        public const uint UI_TARGETDEVICE = 0;

        public const uint UI_ATPORTNUMBER = 4064;

        public const uint UI_PROTOCOL_UDP = 1;

        public const bool B_MIRROR = false;

        public const bool B_ERRORLOG = true;


        /// <summary>
        /// Same text as STRREGNAMEERRORLEVEL.
        /// </summary>
        public const String STRERRORLOGLEVEL = "ErrorLogLevel";
    }
}
