/*
 * Wraps the FTDI D2XX driver in one process-wide instance. ListDevices enumerates adapters by
 * serial number and description, and OpenDevice opens one by serial. setDeviceValues then sets
 * baud rate, framing and flow control, and can start a thread that polls for received bytes and
 * raises OnRead. Every driver call on the handle goes through m_ioLock, so the reading thread and
 * other callers never use it at the same time. A failed or short write is reported through
 * OnWriteError. m_handle alone is the connected state, and CloseDevice stops the reader before it
 * closes the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace TuermanagerIIIH
{
    /// <summary>
    /// Verbindung zum USB-Seriell-Adapter über den FTDI-D2XX-Treiber (FTD2XX.dll)
    /// </summary>
    public sealed class ConnectClass
    {
        /// <summary>
        /// In ReadThread, dwRet always equals cBuf.Length.
        /// </summary>
        public delegate void OnReadEventHandler(object sender, EventArgs e, uint dwRet, byte[] cBuf);
        public delegate void OnErrorEventHandler(object sender, EventArgs e, int ECode, string strError);

        /// <summary>
        /// Raised on the reading thread, not the UI thread, so a handler that touches controls must
        /// marshal to the UI thread itself.
        /// </summary>
        public event OnReadEventHandler OnRead;
        /// <summary>
        /// Raised on the thread that called Write, after m_ioLock has been released.
        /// </summary>
        public event OnErrorEventHandler OnWriteError;

        /// <summary>
        /// Angaben zu einem angeschlossenen Adapter
        /// </summary>
        public struct DeviceInformation
        {
            public string SerialNumber;
            public string Description;
        }

        #region FTD2XX.dll
        /// <summary>
        /// Every status other than zero is treated as failure.
        /// </summary>
        private const uint FT_OK = 0;
        /// <summary>
        /// Tells FT_OpenEx that its string argument is the adapter's serial number.
        /// </summary>
        private const uint FT_OPEN_BY_SERIAL_NUMBER = 1;

        [DllImport("FTD2XX.dll")]
        private static extern uint FT_GetLibraryVersion(out uint lpdwVersion);
        [DllImport("FTD2XX.dll")]
        private static extern uint FT_CreateDeviceInfoList(out uint lpdwNumDevs);
        [DllImport("FTD2XX.dll")]
        private static extern uint FT_GetDeviceInfoDetail(uint dwIndex, out uint lpdwFlags, out uint lpdwType, out uint lpdwID,
                                                          out uint lpdwLocId, byte[] pcSerialNumber, byte[] pcDescription, out IntPtr ftHandle);
        [DllImport("FTD2XX.dll")]
        private static extern uint FT_OpenEx(string pvArg1, uint dwFlags, out IntPtr ftHandle);
        [DllImport("FTD2XX.dll")]
        private static extern uint FT_Close(IntPtr ftHandle);
        [DllImport("FTD2XX.dll")]
        private static extern uint FT_SetBaudRate(IntPtr ftHandle, uint dwBaudRate);
        [DllImport("FTD2XX.dll")]
        private static extern uint FT_SetDataCharacteristics(IntPtr ftHandle, byte uWordLength, byte uStopBits, byte uParity);
        [DllImport("FTD2XX.dll")]
        private static extern uint FT_SetFlowControl(IntPtr ftHandle, ushort usFlowControl, byte uXon, byte uXoff);
        [DllImport("FTD2XX.dll")]
        private static extern uint FT_GetQueueStatus(IntPtr ftHandle, out uint lpdwAmountInRxQueue);
        [DllImport("FTD2XX.dll")]
        private static extern uint FT_Read(IntPtr ftHandle, byte[] lpBuffer, uint dwBytesToRead, out uint lpdwBytesReturned);
        [DllImport("FTD2XX.dll")]
        private static extern uint FT_Write(IntPtr ftHandle, byte[] lpBuffer, uint dwBytesToWrite, out uint lpdwBytesWritten);
        #endregion

        #region Singleton
        private static ConnectClass instance = null;
        private static readonly object padlock = new object();

        /// <summary>
        /// Every access takes the lock, so only one instance is ever created, even when the first
        /// calls come from several threads at once.
        /// </summary>
        public static ConnectClass Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                        instance = new ConnectClass();
                    return instance;
                }
            }
        }

        private ConnectClass()
        {
        }
        #endregion

        /// <summary>
        /// IntPtr.Zero means not connected; Connected and read check for this value.
        /// </summary>
        private IntPtr m_handle = IntPtr.Zero;
        /// <summary>
        /// Serialises every use of the handle between callers on the UI thread and the reading
        /// thread.
        /// </summary>
        private readonly object m_ioLock = new object();
        private Thread m_readThread;
        /// <summary>
        /// volatile, so the reading thread sees the false that StopReading writes on another thread
        /// at its next loop check.
        /// </summary>
        private volatile bool m_readInBackground;

        public bool Connected
        {
            get { return m_handle != IntPtr.Zero; }
        }

        public uint getLibraryVersion()
        {
            uint version;
            FT_GetLibraryVersion(out version);
            return version;
        }

        /// <summary>
        /// Returns false with an empty array and count 0 when the list can't be built or the DLL is
        /// missing. If a detail call fails part-way, it returns false with an array of count
        /// entries of which only the earlier ones are filled. For example, with count 3 and a
        /// failure at index 1, only devices[0] holds strings.
        /// </summary>
        public bool ListDevices(out DeviceInformation[] devices, out uint count)
        {
            devices = new DeviceInformation[0];
            count = 0;
            try
            {
                // The list must be built first; FT_GetDeviceInfoDetail then indexes into it from 0
                // to count-1.
                if (FT_CreateDeviceInfoList(out count) != FT_OK)
                    return false;
            }
            catch (DllNotFoundException)
            {
                // ohne Treiber ist kein Adapter zu finden
                return false;
            }

            devices = new DeviceInformation[count];
            for (uint i = 0; i < count; i++)
            {
                uint flags, type, id, locId;
                IntPtr handle;
                // Fixed buffers for NUL-terminated strings from the driver; CString cuts each one
                // at its first zero byte.
                byte[] serial = new byte[16];
                byte[] description = new byte[64];
                if (FT_GetDeviceInfoDetail(i, out flags, out type, out id, out locId, serial, description, out handle) != FT_OK)
                    return false;
                devices[i].SerialNumber = CString(serial);
                devices[i].Description = CString(description);
            }
            return true;
        }

        /// <summary>
        /// Takes the bytes up to the first zero, or the whole buffer if there is none. For example,
        /// the bytes 'F','T','1',0,'x' give "FT1". With Encoding.ASCII, bytes above 127 become '?'.
        /// </summary>
        private static string CString(byte[] buffer)
        {
            int length = Array.IndexOf(buffer, (byte)0);
            return Encoding.ASCII.GetString(buffer, 0, length < 0 ? buffer.Length : length);
        }

        public bool OpenDevice(string strSerialNumber)
        {
            // Any previous device and its reading thread are closed first, so a second open never
            // leaves the old handle open. If the open then fails, the object stays disconnected.
            CloseDevice();
            IntPtr handle;
            try
            {
                if (FT_OpenEx(strSerialNumber, FT_OPEN_BY_SERIAL_NUMBER, out handle) != FT_OK)
                    return false;
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            m_handle = handle;
            return true;
        }

        public void CloseDevice()
        {
            // The reader is stopped before m_ioLock is taken. The reading thread takes that lock
            // in read, so joining it while holding the lock could wait forever.
            StopReading();
            lock (m_ioLock)
            {
                if (m_handle != IntPtr.Zero)
                    FT_Close(m_handle);
                // The handle is cleared even if FT_Close reports an error, so Connected turns
                // false in every case.
                m_handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Stellt die serielle Schnittstelle ein. Mit bReadInBackground werden ankommende Daten von
        /// einem eigenen Thread gelesen und über OnRead weitergegeben, sonst holt sie der Aufrufer mit read.
        /// </summary>
        public bool setDeviceValues(uint baudRate, byte wordLength, byte stopBits, byte parity, ushort flowControl, bool bReadInBackground)
        {
            // Stops any running reader, so at most one reading thread exists and reconfiguration
            // never overlaps a poll.
            StopReading();
            lock (m_ioLock)
            {
                // The calls short-circuit at the first failure, and then no reading thread is
                // started. 0x11 and 0x13 are the standard XON and XOFF characters, which count
                // only when flowControl selects XON/XOFF.
                if (FT_SetBaudRate(m_handle, baudRate) != FT_OK ||
                    FT_SetDataCharacteristics(m_handle, wordLength, stopBits, parity) != FT_OK ||
                    FT_SetFlowControl(m_handle, flowControl, 0x11, 0x13) != FT_OK)
                    return false;
            }
            if (bReadInBackground)
            {
                // The flag is set before Start so that the loop in ReadThread does not end at its
                // first check.
                m_readInBackground = true;
                // A background thread does not keep the process alive on exit.
                m_readThread = new Thread(ReadThread) { IsBackground = true, Name = "ConnectClass.Read" };
                m_readThread.Start();
            }
            return true;
        }

        private void StopReading()
        {
            // The loop checks this flag once per round, so the thread ends after its current read,
            // its 10 ms sleep or its OnRead handler.
            m_readInBackground = false;
            // Der Lesethread selbst kann hier landen (z.B. über OnWriteError), er darf nicht auf sich warten
            if (m_readThread != null && m_readThread != Thread.CurrentThread)
                m_readThread.Join();
            m_readThread = null;
        }

        private void ReadThread()
        {
            while (m_readInBackground)
            {
                // read returns null both when nothing has arrived and when the device is closed.
                // The 10 ms sleep keeps an idle loop from using a full core.
                byte[] buffer = read(4096);
                if (buffer == null)
                {
                    Thread.Sleep(10);
                    continue;
                }
                // The handler runs without m_ioLock held, so it may itself call read or Write.
                OnRead?.Invoke(this, new EventArgs(), (uint)buffer.Length, buffer);
            }
        }

        /// <summary>
        /// Liest höchstens count Bytes, die bereits angekommen sind; null, wenn keine da sind
        /// </summary>
        public byte[] read(int count)
        {
            lock (m_ioLock)
            {
                uint available;
                // A closed handle, a failed status and an empty queue all give null, so a caller
                // cannot tell an error from no data.
                if (m_handle == IntPtr.Zero || FT_GetQueueStatus(m_handle, out available) != FT_OK || available == 0)
                    return null;

                // Never asks for more than is already queued, so FT_Read does not wait for further
                // bytes. For example, count 4096 with 10 bytes queued gives a 10-byte buffer. A
                // negative count cast to uint becomes very large, so it reads everything queued.
                byte[] buffer = new byte[Math.Min((uint)count, available)];
                uint bytesRead;
                if (FT_Read(m_handle, buffer, (uint)buffer.Length, out bytesRead) != FT_OK || bytesRead == 0)
                    return null;
                // Shrinks the buffer to the number of bytes actually read.
                Array.Resize(ref buffer, (int)bytesRead);
                return buffer;
            }
        }

        public int Write(string strData)
        {
            // Characters outside ASCII are sent as '?'.
            return Write(Encoding.ASCII.GetBytes(strData));
        }

        /// <summary>
        /// Schreibt die Daten zum Adapter; gibt die Zahl der geschriebenen Bytes zurück. Ein Fehler
        /// wird über OnWriteError gemeldet.
        /// </summary>
        public int Write(byte[] data)
        {
            uint status;
            uint written = 0;
            lock (m_ioLock)
            {
                // Only the driver call is under the lock; the error handler below runs after the
                // lock is released.
                status = FT_Write(m_handle, data, (uint)data.Length, out written);
            }
            // A short write also counts as failure. For example, 8 bytes of which the driver takes
            // 5 raise OnWriteError and make Write return 0, not 5.
            if (status != FT_OK || written != data.Length)
            {
                OnWriteError?.Invoke(this, new EventArgs(), (int)status,
                                     string.Format("Fehler beim Schreiben zum USB-Adapter (FT-Status {0}).", status));
                return 0;
            }
            return (int)written;
        }
    }
}
