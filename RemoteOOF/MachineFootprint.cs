/*
 * Holds four machine-identifying strings (volume serial, CPU id, MAC address and machine ID) as
 * plain settable properties. Nothing here reads them from the machine, so callers must fill each
 * one, and any left unset reads back as an empty string.
 */
using System.Security;
using System.Xml.XPath;
using System.IO.Compression;
using System.Data.SqlClient;
using System.ServiceProcess;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using Microsoft.Win32;

namespace RemoteOOF
{
    #region Class which provides information about the machine we're executing on

    public class MachineFootprint
    {
        /// <summary>
        /// Each backing field starts as "", so a getter returns empty text rather than null until
        /// its setter runs.
        /// </summary>
        private string _vs = "";
        private string _cpuid = "";
        private string _mac = "";
        private string _machineID = "";

        public MachineFootprint()
        { }

        public string VolumeSerial
        {
            get
            {
                return _vs;
            }
            set
            {
                // The value is stored exactly as given, with no check or trimming, so null passes
                // through too.
                _vs = value;
            }
        }

        public string CpuId
        {
            get
            {
                return _cpuid;
            }
            set
            {
                _cpuid = value;
            }
        }

        public string MACAddress
        {
            get
            {
                return _mac;
            }
            set
            {
                _mac = value;
            }
        }

        public string MachineID
        {
            get
            {
                return _machineID;
            }
            set
            {
                _machineID = value;
            }
        }
    }
    #endregion
}
