using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TuermanagerIIIH
{
    /// <summary>
    /// Auswertung der Geräteänderungsmeldungen (WM_DEVICECHANGE), die Windows an das Hauptfenster schickt
    /// </summary>
    public class DeviceManagement
    {
        public const int WM_DEVICECHANGE = 0x0219;
        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        private const int DBT_DEVTYP_PORT = 0x0003;

        [StructLayout(LayoutKind.Sequential)]
        private struct DEV_BROADCAST_HDR
        {
            public int dbch_size;
            public int dbch_devicetype;
            public int dbch_reserved;
        }

        /// <summary>
        /// Prüft, ob die Meldung einen Port betrifft, dessen Name mit strName beginnt (z.B. "COM" für "COM3")
        /// </summary>
        public bool DeviceNameMatch(Message m, string strName)
        {
            if (m.LParam == IntPtr.Zero)
                return false;

            DEV_BROADCAST_HDR hdr = (DEV_BROADCAST_HDR)Marshal.PtrToStructure(m.LParam, typeof(DEV_BROADCAST_HDR));
            if (hdr.dbch_devicetype != DBT_DEVTYP_PORT)
                return false;

            // Der Portname (dbcp_name, Unicode) folgt direkt auf den Kopf
            string strPort = Marshal.PtrToStringUni(IntPtr.Add(m.LParam, Marshal.SizeOf(typeof(DEV_BROADCAST_HDR))));
            return strPort != null && strPort.StartsWith(strName, StringComparison.Ordinal);
        }
    }
}
