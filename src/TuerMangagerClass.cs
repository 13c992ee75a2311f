/*
 * Holds a door device's settings and exchanges them with the device through ConnectClass. It
 * queues text commands that end in ';', sends them one at a time and parses each reply into a
 * setting. sendKommand marks a reply as awaited and arms a five-second timer. Replies that arrive
 * while one is awaited go through OnReadEvent to evaluate, which stores the value and sends the
 * next entry. A timeout raises OnError with ConnectAbort, an ERROR reply raises it with
 * BadKommand, and OnStatus reports progress. The version read by detectDevice decides which
 * commands the read and write queues hold.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace TuermanagerIIIH
{
    /// <summary>
    /// The settings, the queue, its index and the pending reply fragment all live in one instance,
    /// so only one command sequence can run at a time. Building a new queue while a reply is
    /// awaited replaces the queue under that reply.
    /// </summary>
    public sealed class TuerMangagerClass
    {
        /// <summary>
        /// The timer raises ConnectAbort when no reply came within five seconds. BadKommand is
        /// raised when the device answers ERROR.
        /// </summary>
        public enum Errors
            {
            ConnectAbort,
            BadKommand
            }
        /// <summary>
        /// For ConnectAbort, strError holds the resource text. For BadKommand, it holds the command
        /// answered with ERROR followed by a line break.
        /// </summary>
        public delegate void OnErrorEventHandler(object sender, EventArgs e, Errors ECode, string strError);

        /// <summary>
        /// SendNextKommando follows each handled reply, before the next command goes out. AllSend
        /// comes once the queue is used up. DeviceIsDetected comes after a device reply whose
        /// version parsed.
        /// </summary>
        public enum Status
            {
            SendNextKommando,
            AllSend,
            DeviceIsDetected
            }
        public delegate void OnStatusEventHandler(object sender, EventArgs e, Status StatusCode);

        /// <summary>
        /// A queue entry is a prefix, an optional index digit, a value or '?', and ';'. evaluate
        /// reads the first two characters of a reply as one of these prefixes to choose the
        /// setting.
        /// </summary>
        public const String Kommando_SAVE = "SV";
        public const String Kommando_DEFAULT = "RD250;";
        public const String Kommando_ReadingTime = "RT";
        public const String Kommando_DoorOpenTime = "OT";
        public const String Kommando_DoorCode = "DC";

        public const String Kommando_BellNumber = "BN";
        public const String Kommando_WahlWaitTime = "MT";
        public const String Kommando_PinNumber = "PI";
        public const String Kommando_AKZNumber = "AK";
        public const String Kommando_UseAKZ = "UA";
        public const String Kommando_UseSystem = "UI";
        public const String Kommando_SpeechQuit = "SQ";
        public const String Kommando_RefreshSpeechTime = "RS";
        public const String Kommando_FlashSign = "FL";
        public const String Kommando_FreeSpeech = "FS";
        public const String Kommando_SWVersion = "VS";
        public const String Kommando_HWVersion = "VH";
        public const String Kommando_Device = "DE";
        public const String Kommando_LichtRelais = "LN";
        public const String Kommando_KlingelTime = "KT";
        public const String Kommando_SpeakerManuell = "MS";
        public const String Kommando_BusyCheck = "BC";
        public const String Kommando_DisableWaitForRinging = "WR";
        public const String Kommando_RingDoorOpen = "RO";

        /// <summary>
        /// This is the size of the per-button arrays and the count of indexed BN, UA, KT and RO
        /// commands in each queue.
        /// </summary>
        public const byte MAX_KLINGELTASTER = 3;

        /// <summary>
        /// This is filled only from a DE reply and stays 0 until one parses. Its VersionNumber is
        /// compared with 20100 and 20108 to choose which commands the queues hold.
        /// </summary>
        public struct tVersion
        {
            public int first;
            public int second;
            public int third;
            public int VersionNumber;
        }
        private tVersion m_Version;
        public tVersion Version
        {
            get { return m_Version; }
        }

        private const byte maxReadingTime = 5;
        private const byte minReadingTime = 0;
        /// <summary>
        /// The field holds the value sent to the device, so the top value 5 is kept as 9; see
        /// ReadingTime.
        /// </summary>
        private byte m_ReadingTime = 0x02;

        private String m_DoorCode = "29";
        /// <summary>
        /// This is the door code the device holds now, which createConfigToSend sends ahead of the
        /// new code. It changes only on a DC reply or on an OK that answers a DC write.
        /// </summary>
        private String m_oldDoorCode = "000";

        /// <summary>
        /// The array is indexed 0 to 2, while BN commands number the buttons 1 to 3.
        /// </summary>
        private String[] m_BellNumber = new String[MAX_KLINGELTASTER] { "**9", "**9", "**9" };

        /// <summary>
        /// The array is indexed 0 to 2, and UA commands use the same 0-based index.
        /// </summary>
        private bool[] m_UseAKZ = new bool[MAX_KLINGELTASTER];
        private String m_AKZNumber = String.Empty;

        private String m_FlashCode = "***";
        private String m_SpeechQuitCode = "99";
        private String m_RefreshSpeechTime = "88";

        private String m_hwversion = String.Empty;
        private String m_swversion = String.Empty;
        private String m_device = String.Empty;

        private byte m_DoorOpenTime;
        private const byte maxDoorOpenTime = 1;
        private const byte minDoorOpenTime = 0;

        private byte m_WahlWaitTime;
        private const byte maxWahlWaitTime = 1;
        private const byte minWahlWaitTime = 0;

        private String[] m_oldLichtCode = new String[3] { "000", "000", "000" };
        /// <summary>
        /// An LN reply uses its digit directly as the index, 0 to 2.
        /// </summary>
        private String[] m_LichtCode = new String[3] { "41", "40", "42" };
        public String[] LichtCode { get { return m_LichtCode; } set { m_LichtCode = value; } }
        public bool SpeakerManuell { get; set; }
        public byte[] KlingelZeit { get; set; } = new byte[MAX_KLINGELTASTER];
        public String SpeakerNr { get; set; } = "0";
        public bool BusyCheck { get; set; } = true;
        public bool[] RingOpenDoor { get; set; } = new bool[MAX_KLINGELTASTER];
        public bool DisableWaitForRinging { get; set; } = true;

        /// <summary>
        /// Each entry is a full command including its ';'. m_sendingIndex points at the entry whose
        /// reply is awaited.
        /// </summary>
        private List<String> m_strSetKommando = new List<String>();
        /// <summary>
        /// This keeps received text after the last ';' until the rest of that reply arrives.
        /// </summary>
        private String m_strAntwort = String.Empty;
        public String StrAntwort
        {
            get { return m_strAntwort; }
        }

        #region public datas
        /// <summary>
        /// The setter accepts only 0 or 1. Other values throw, with the range formatted into the
        /// resource message.
        /// </summary>
        public byte DoorOpenTime
        {
            get { return m_DoorOpenTime; }
            set
            {
                if (value < minDoorOpenTime || value > maxDoorOpenTime)
                    {
                    String strError = rm.GetString("strValueException");
                    throw new Exception(string.Format(strError, minDoorOpenTime, maxDoorOpenTime));
                    }
                m_DoorOpenTime = value;
            }
        }

        /// <summary>
        /// The setter accepts 0 to 5 and stores 5 as 9, and the getter turns 9 back into 5. Setting
        /// 5 stores 9, so createConfigToSend sends "RT9;", and a reply "RT9" reads back as 5.
        /// </summary>
        public byte ReadingTime
        {
            get { if (m_ReadingTime != 9) return m_ReadingTime; else return 0x05; }
            set
            {
                if (value < minReadingTime || value > maxReadingTime)
                    {
                    String strError = rm.GetString("strValueException");
                    throw new Exception(string.Format(strError, minReadingTime, maxReadingTime));
                    }
                m_ReadingTime = (value == 0x05) ? (byte)0x09 : value;
            }
        }

        /// <summary>
        /// This uses the same 0-or-1 check as DoorOpenTime.
        /// </summary>
        public byte WahlWaitTime
        {
            get { return m_WahlWaitTime; }
            set
            {
                if (value < minWahlWaitTime || value > maxWahlWaitTime)
                    {
                    String strError = rm.GetString("strValueException");
                    throw new Exception(string.Format(strError, minWahlWaitTime, maxWahlWaitTime));
                    }
                m_WahlWaitTime = value;
            }
        }

        private byte m_UseSystem;
        /// <summary>
        /// There is no range check here. createConfigToSend writes the value with at least one
        /// digit in the UI command.
        /// </summary>
        public byte UseSystem
        {
            get { return m_UseSystem; }
            set
            {
                m_UseSystem = value;
            }
        }
        /// <summary>
        /// createConfigToSend converts DoorCode, SpeechQuitCode and RefreshSpeechTime with
        /// Convert.ToInt32. They must therefore hold one to three digits, which checkCorrect tests.
        /// </summary>
        public String DoorCode { get { return m_DoorCode; } set { m_DoorCode = value; } }
        public String FlashCode { get { return m_FlashCode; } set { m_FlashCode = value; } }
        public String SpeechQuitCode { get { return m_SpeechQuitCode; } set { m_SpeechQuitCode = value; } }
        public String RefreshSpeechTime { get { return m_RefreshSpeechTime; } set { m_RefreshSpeechTime = value; } }
        /// <summary>
        /// Setting an array replaces the reference. It needs MAX_KLINGELTASTER entries, because the
        /// queue builders index entries 0 to 2.
        /// </summary>
        public String[] BellNumber { get { return m_BellNumber; } set { m_BellNumber = value; } }
        public bool[] UseAKZ { get { return m_UseAKZ; } set { m_UseAKZ = value; } }
        public String AKZNumber { get { return m_AKZNumber; } set { m_AKZNumber = value; } }
        public bool FreeSpeech { get { return m_FreeSpeech; } set { m_FreeSpeech = value; } }
        private bool m_FreeSpeech = false;
        #endregion

        /// <summary>
        /// The VS, VH and DE replies fill these three strings, which stay empty until then.
        /// </summary>
        public String SW_Version
        {
            get { return m_swversion; }
        }

        public String HW_Version
        {
            get { return m_hwversion; }
        }

        public String Devicekennung
        {
            get { return m_device; }
        }

        #region Singleton für TuermanagerClass
        /// <summary>
        /// These events are raised from the timer callback as well as from reply handling. With
        /// System.Threading.Timer, handlers can therefore run on a thread pool thread.
        /// </summary>
        public event OnErrorEventHandler OnError;
        public event OnStatusEventHandler OnStatus;

        private static TuerMangagerClass instance = null;
        private static readonly object padlock = new object();
        /// <summary>
        /// The lock makes creation and init run only once even when several threads ask at the same
        /// time. A second init would subscribe OnReadEvent again and handle each read twice.
        /// </summary>
        public static TuerMangagerClass Instance
        {
            get
            {
                lock (padlock)
                    {
                    if (instance == null)
                        {
                        instance = new TuerMangagerClass();
                        instance.init();
                        }
                    return instance;
                    }
            }
        }
        #endregion

        #region private functions
        /// <summary>
        /// The timer is created before the read subscription, because evaluate stops this timer for
        /// every reply it handles.
        /// </summary>
        private void init()
            {
            try
                {
                TimerCallback timerDelegate = new TimerCallback(ConnectionControlTimerTick);
                // The timer is created disabled. sendKommand arms it for each command.
                ConnectionControlTimer = new System.Threading.Timer(timerDelegate, null, Timeout.Infinite, Timeout.Infinite);
                }
            catch
                {
                MessageBox.Show("1");
                }
            ConnectClass.Instance.OnRead += new ConnectClass.OnReadEventHandler(OnReadEvent);
            }

        /// <summary>
        /// Messages come from the strressourcen resources in MainForm's assembly. As a field
        /// initializer, this is ready before init runs.
        /// </summary>
        private System.Resources.ResourceManager rm = new System.Resources.ResourceManager("TuermanagerIIIH.strressourcen", typeof(MainForm).Assembly);

        private TuerMangagerClass()
                    {
            }

        private System.Threading.Timer ConnectionControlTimer;
        /// <summary>
        /// The timer fires once, five seconds after a command was sent. If no reply cleared the
        /// wait by then, it reports ConnectAbort and stops waiting, so OnReadEvent drops later
        /// bytes. The queue index stays put, so currentConfigSend can send the same command again.
        /// </summary>
        private void ConnectionControlTimerTick(Object sender)
            {
            if (m_WaitForAnswer)
                {
                if (OnError != null)
                    {
                    EventArgs mye = new EventArgs();
                    OnError(this, mye, Errors.ConnectAbort, rm.GetString("charlyClassError.ConnectAbort"));
                    }
                m_WaitForAnswer = false;
                }
            }
        /// <summary>
        /// The flag is set by sendKommand and cleared when the queue ends, on an ERROR reply or on
        /// a timeout. While it is false, OnReadEvent ignores incoming data.
        /// </summary>
        bool m_WaitForAnswer;
        /// <summary>
        /// The method joins the held fragment with the new bytes, splits at ';' and passes each
        /// complete, non-blank reply to evaluate in order. For example, held "RT" plus new text
        /// "2;OK;D" gives "RT2;OK;D": "RT2" and "OK" are evaluated and "D" is held. Text ending in
        /// ';' leaves an empty last part, which the blank check skips.
        /// </summary>
        private void OnReadEvent(Object sender, EventArgs e, uint dwRet, byte[] cBuf)
            {
            if (!m_WaitForAnswer)
                {
                // This returns before the held fragment is cleared. A fragment left from earlier
                // stays and is put in front of the next text read while waiting.
                return;
                }
            String strbuf;
            strbuf = m_strAntwort + helperfunc.ByteArrayToString(cBuf);
            m_strAntwort = String.Empty;

            String[] strAntwortListe = strbuf.Split(';');
            // Without a closing ';', the last part is unfinished, so it is held back and taken out
            // of the list.
            if (!strbuf.EndsWith(";"))
                {
                m_strAntwort = strAntwortListe[strAntwortListe.Length - 1];
                Array.Clear(strAntwortListe, strAntwortListe.Length - 1, 1);
                System.Array.Resize(ref strAntwortListe, strAntwortListe.Length - 1);
                }

            foreach (string item in strAntwortListe)
                {
                if (item.Trim() != "")
                    evaluate(item);
                }
            }

        /// <param name="strAntwort">ohne semikolon</param>
        private int evaluate(string strAntwort)
            {
            // This handles one reply. It first stops the timeout so the timer can't fire during
            // handling. It then stores the value named by the prefix, reports SendNextKommando and
            // sends the next queued command, or reports AllSend when none is left. Conversion
            // failures outside the DE case throw out of here before the queue moves on.
            char[] chars = strAntwort.ToCharArray();
            int iPos = 0;

            EventArgs mye = new EventArgs();
            ConnectionControlTimer.Change(Timeout.Infinite, Timeout.Infinite);

            // ERROR leaves the index on the failing command. getLastKommando therefore names that
            // command in the message, and currentConfigSend can resend it.
            if (strAntwort.CompareTo("ERROR") == 0)
                {
                if (OnError != null)
                    OnError(this, mye, Errors.BadKommand, getLastKommando() + "\r\n");

                m_WaitForAnswer = false;
                return 0;
                }
            // "OK" (the reply to a write) advances the queue and changes no setting but the old door
            // code (the else below). Any other reply needs at least two characters, or Substring throws.
            if (strAntwort != "OK")
                {
                switch (strAntwort.Substring(0, 2))
                    {
                    // The device string carries the version in characters 4 to 9 as three
                    // two-digit parts. For "....020108", first=2, second=1, third=8 and
                    // VersionNumber=20108.
                    case Kommando_Device:
                        // The text after DE is kept whole. Non-digit version parts, or a string
                        // under ten characters, end in the catch and return 0.
                        m_device = strAntwort.Substring(2);
                        try
                            {
                            m_Version.first = Convert.ToInt16(m_device.Substring(4, 2));
                            m_Version.second = Convert.ToInt16(m_device.Substring(6, 2));
                            m_Version.third = Convert.ToInt16(m_device.Substring(8, 2));
                            m_Version.VersionNumber = Convert.ToInt32(m_device.Substring(4, 6));
                            }
                        catch (Exception)
                            {
                            MessageBox.Show("Fehler in Versionsnummer, " + m_device + "! Wenden Sie sich bitte an den Hersteller.");
                            return 0;
                            }

                        // The DE case returns here without sending another command, so
                        // detectDevice's queue stops after its DE entry.
                        if (OnStatus != null)
                            OnStatus(this, mye, Status.DeviceIsDetected);
                        return 1;    // nach detection eines devices soll keine anderen Befehle mehr verarbeitet werden.
                    case Kommando_SWVersion:
                        m_swversion = strAntwort.Substring(2);
                        break;
                    case Kommando_HWVersion:
                        m_hwversion = strAntwort.Substring(2);
                        break;
                    // Reply values go straight into the fields and skip the range checks in the
                    // properties.
                    case Kommando_ReadingTime:
                        m_ReadingTime = Convert.ToByte(strAntwort.Substring(2), 10);
                        break;
                    case Kommando_DoorOpenTime:
                        m_DoorOpenTime = Convert.ToByte(strAntwort.Substring(2), 10);
                        break;
                    case Kommando_DoorCode:
                        // Converting through Int16 drops leading zeros, so "DC029" gives "29".
                        // That value also becomes the old code, because it is what the device now
                        // holds.
                        m_DoorCode = Convert.ToInt16(strAntwort.Substring(2)).ToString();
                        m_oldDoorCode = m_DoorCode;
                        break;
                    case Kommando_BellNumber:
                        // The digit after the prefix numbers the button from 1, so "BN2**9" stores
                        // "**9" at index 1.
                        iPos = int.Parse(strAntwort[2].ToString());
                        m_BellNumber[iPos - 1] = strAntwort.Substring(3);
                        break;
                    case Kommando_UseAKZ:
                        // UA replies use 0-based indexes, so "UA01" sets m_UseAKZ[0] to true.
                        iPos = int.Parse(strAntwort[2].ToString());
                        m_UseAKZ[iPos] = (chars[3] == '1');
                        break;
                    case Kommando_WahlWaitTime:
                        m_WahlWaitTime = Convert.ToByte(strAntwort.Substring(2), 10);
                        break;
                    case Kommando_AKZNumber:
                        m_AKZNumber = strAntwort.Substring(2);
                        break;
                    case Kommando_UseSystem:
                        m_UseSystem = Convert.ToByte(strAntwort.Substring(2), 10);
                        break;
                    case Kommando_FreeSpeech:
                        // Any character other than '1' reads as false.
                        m_FreeSpeech = (chars[2] == '1');
                        break;
                    case Kommando_SpeechQuit:
                        m_SpeechQuitCode = Convert.ToInt16(strAntwort.Substring(2)).ToString();
                        break;
                    case Kommando_RefreshSpeechTime:
                        m_RefreshSpeechTime = Convert.ToInt16(strAntwort.Substring(2)).ToString();
                        break;
                    case Kommando_FlashSign:
                        m_FlashCode = strAntwort.Substring(2);
                        break;
                    case Kommando_LichtRelais:
                        // The value loses its leading zeros and is also kept as the old light
                        // code.
                        iPos = int.Parse(strAntwort[2].ToString());
                        m_LichtCode[iPos] = Convert.ToInt16(strAntwort.Substring(3)).ToString();
                        m_oldLichtCode[iPos] = m_LichtCode[iPos];
                        break;
                    case Kommando_SpeakerManuell:
                        // For "MS1005", the speaker is manual and SpeakerNr becomes "5".
                        SpeakerManuell = (chars[2] == '1');
                        SpeakerNr = Convert.ToInt16(strAntwort.Substring(3)).ToString();
                        break;
                    case Kommando_KlingelTime:
                        {
                        // KT and RO number the buttons from 1, like BN.
                        iPos = int.Parse(strAntwort[2].ToString());
                        KlingelZeit[iPos - 1] = Convert.ToByte(strAntwort.Substring(3));
                        }
                        break;
                    case Kommando_BusyCheck:
                        BusyCheck = (chars[2] == '1');
                        break;
                    case Kommando_DisableWaitForRinging:
                        DisableWaitForRinging = (chars[2] == '1');
                        break;
                    case Kommando_RingDoorOpen:
                        {
                        iPos = int.Parse(strAntwort[2].ToString());
                        RingOpenDoor[iPos - 1] = (chars[3] == '1');
                        }
                        break;
                    // An unknown prefix changes nothing, but the queue still moves on below.
                    default:
                        break;  // kein Kommando - falschen Antwortstring empfangen oder Konfiguration des Gerätes fehlerhaft
                    }

                }
            // after DC the device's code is the one just sent, and the next DC write sends it as the old code
            else if (getLastKommando().StartsWith(Kommando_DoorCode))
                m_oldDoorCode = m_DoorCode;
            if (OnStatus != null)
                {
                OnStatus(this, mye, Status.SendNextKommando);
                }

            // nextConfigSend returns -1 only after the last entry has been answered. The wait is
            // then cleared, so further bytes are dropped.
            if (nextConfigSend() == -1)
                {
                m_WaitForAnswer = false;
                if (OnStatus != null)
                    {
                    OnStatus(this, mye, Status.AllSend);
                    }
                }
            return 1;
            }
        #endregion
        #region public functions

        /// <summary>
        /// This restores the built-in values in memory only, and nothing is sent until a write
        /// queue is built and started. The old door code is left as it is. The arrays are replaced,
        /// so arrays taken earlier from the properties no longer follow the settings.
        /// </summary>
        public void setDefault()
            {
            m_ReadingTime = 0x02;

            m_DoorOpenTime = 0x00;

            m_WahlWaitTime = 0x00;

            m_UseSystem = 0x01;

            m_DoorCode = "29";

            m_BellNumber = new String[MAX_KLINGELTASTER] { "**9", "**9", "**9" };

            m_LichtCode = new String[3] { "41", "40", "42" };

            m_AKZNumber = String.Empty;

            m_FlashCode = "***";

            m_SpeechQuitCode = "99";

            m_RefreshSpeechTime = "88";

            m_UseAKZ = new[] { false, false, false };

            m_FreeSpeech = false;

            SpeakerManuell = false;
            SpeakerNr = "0";
            KlingelZeit = new byte[MAX_KLINGELTASTER];
            BusyCheck = true;
            DisableWaitForRinging = false;
            RingOpenDoor = new bool[MAX_KLINGELTASTER];
            }

        /// <summary>
        /// This reads a file written by saveConfig and copies every public property that has a
        /// setter onto this instance through those setters. The range checks of DoorOpenTime,
        /// ReadingTime and WahlWaitTime therefore apply and can throw. It returns 1 when it gets
        /// through; exceptions escape after the file is closed.
        /// </summary>
        public int loadConfig(String strFilename)
            {
            // Construct an instance of the XmlSerializer with the type
            // of object that is being deserialized.
            XmlSerializer mySerializer = new XmlSerializer(typeof(TuerMangagerClass));
            // To read the file, create a FileStream.
            FileStream myFileStream = new FileStream(strFilename, FileMode.Open);
            try
                {
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // With DTDs prohibited, a document that contains one throws. With no resolver set,
                // no outside resource is fetched.
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                XmlReader myReader = XmlReader.Create(myFileStream, readerSettings);
                // Call the Deserialize method and cast to the object type.
                TuerMangagerClass loaded = (TuerMangagerClass)mySerializer.Deserialize(myReader);
                // the singleton keeps its events and timer and takes the values that saveConfig wrote
                foreach (PropertyInfo property in typeof(TuerMangagerClass).GetProperties())
                    if (property.GetSetMethod() != null)
                        property.SetValue(this, property.GetValue(loaded));
                }
            finally
                {
                myFileStream.Close();
                }
            return 1;
            }

        /// <summary>
        /// This writes the public read/write properties of the single instance as XML and replaces
        /// any file of that name. Get-only values such as Version and the version strings are left
        /// out.
        /// </summary>
        public void saveConfig(String strFilename)
            {
            // Construct an instance of the XmlSerializer with the type
            // of object that is being serialized.
            XmlSerializer mySerializer = new XmlSerializer(typeof(TuerMangagerClass));
            // Create a new file stream to write the serialized object to a file
            FileStream myFileStream = new FileStream(strFilename, FileMode.Create);
            try
                {
                mySerializer.Serialize(myFileStream, instance);
                }
            finally
                {
                myFileStream.Close();
                }
            }

        /// <summary>
        /// This checks that DoorCode, SpeechQuitCode, RefreshSpeechTime and SpeakerNr are one to
        /// three digits, so "29" passes and "2900" fails. createConfigToSend converts them with
        /// Convert.ToInt32 and pads them to three places. A null value counts as empty and fails.
        /// The passed list is replaced, and each failure adds the resource message with that
        /// field's label.
        /// </summary>
        public bool checkCorrect(ref List<string> strErrors)
            {
            bool bRet = true;
            strErrors = new List<string>();
            // createConfigToSend sends these values as numbers with three places
            String[,] numbers = { { m_DoorCode, "Türöffnercode" }, { m_SpeechQuitCode, "Gesprächsabbruch" },
                                  { m_RefreshSpeechTime, "Gesprächsverlängerung" }, { SpeakerNr, "Sprachweg manuell" } };
            for (int index = 0; index < numbers.GetLength(0); index++)
                {
                if (!Regex.IsMatch(numbers[index, 0] ?? String.Empty, "^[0-9]{1,3}$"))
                    {
                    strErrors.Add(String.Format(rm.GetString("strError.WrongWertebereich"), numbers[index, 1]));
                    bRet = false;
                    }
                }
            return bRet;
            }
        #endregion

        /// <summary>
        /// This queues VS then DE and sends the first at once. Until its DE reply sets Version,
        /// VersionNumber is 0, and both queues leave out the commands for 20100 and 20108.
        /// </summary>
        public int detectDevice()
            {
            m_strSetKommando.Clear();

            m_strSetKommando.Add(String.Format("{0:s};", Kommando_SWVersion));

            m_strSetKommando.Add(String.Format("{0:s};", Kommando_Device));

            return beginConfigSend();
            }

        /// <summary>
        /// This builds the query queue without sending it; beginConfigSend starts it. Each '?'
        /// entry asks for one value, and evaluate stores the reply. The queue holds 19 entries
        /// below version 20100, 23 from 20100 and 27 from 20108.
        /// </summary>
        public int createConfigToRead()
            {
            m_strSetKommando.Clear();
            m_strSetKommando.Add(String.Format("{0:s};", Kommando_SWVersion));
            m_strSetKommando.Add(String.Format("{0:s};", Kommando_HWVersion));
            m_strSetKommando.Add(String.Format("{0:s}?;", Kommando_ReadingTime));
            m_strSetKommando.Add(String.Format("{0:s}?;", Kommando_DoorOpenTime));
            m_strSetKommando.Add(String.Format("{0:s}?;", Kommando_DoorCode));
            for (int index = 0; index < MAX_KLINGELTASTER; index++)
                {
                m_strSetKommando.Add(String.Format("{0:s}{1:0}?;", Kommando_BellNumber, (index + 1)));
                m_strSetKommando.Add(String.Format("{0:s}{1:0}?;", Kommando_UseAKZ, index));
                }
            m_strSetKommando.Add(String.Format("{0:s}?;", Kommando_WahlWaitTime));
            m_strSetKommando.Add(String.Format("{0:s}?;", Kommando_AKZNumber));
            m_strSetKommando.Add(String.Format("{0:s}?;", Kommando_SpeechQuit));
            m_strSetKommando.Add(String.Format("{0:s}?;", Kommando_RefreshSpeechTime));
            m_strSetKommando.Add(String.Format("{0:s}?;", Kommando_FlashSign));
            m_strSetKommando.Add(String.Format("{0:s}?;", Kommando_UseSystem));
            m_strSetKommando.Add(String.Format("{0:s}?;", Kommando_FreeSpeech));
            if (m_Version.VersionNumber >= 20100)
                {
                m_strSetKommando.Add(String.Format("{0:s}?;", Kommando_SpeakerManuell));
                for (int index = 0; index < MAX_KLINGELTASTER; index++)
                    m_strSetKommando.Add(String.Format("{0:s}{1:0}?;", Kommando_KlingelTime, (index + 1)));
                }
            m_strSetKommando.Add(String.Format("{0:s}?;", Kommando_BusyCheck));

            if (m_Version.VersionNumber >= 20108)
                {
                m_strSetKommando.Add(String.Format("{0:s}?;", Kommando_DisableWaitForRinging));
                for (int index = 0; index < MAX_KLINGELTASTER; index++)
                    m_strSetKommando.Add(String.Format("{0:s}{1:0}?;", Kommando_RingDoorOpen, (index + 1)));
                }

            return m_strSetKommando.Count;
            }

        /// <summary>
        /// This builds the write queue from the current fields without sending it. The queue holds
        /// 18 entries below version 20100, 22 from 20100 and 26 from 20108.
        /// </summary>
        public int createConfigToSend()
            {
            m_strSetKommando.Clear();
            // d1 writes at least one digit, so ReadingTime 2 gives "RT2;" and the top value, kept
            // as 9, gives "RT9;".
            m_strSetKommando.Add(String.Format("{0:s}{1:d1};", Kommando_ReadingTime, m_ReadingTime));
            m_strSetKommando.Add(String.Format("{0:s}{1:d1};", Kommando_DoorOpenTime, m_DoorOpenTime));
            // String doesn't take format specifiers, so the s4 and s20 specifiers for FL, BN and
            // AK insert the text as it is.
            m_strSetKommando.Add(String.Format("{0:s}{1:s4};", Kommando_FlashSign, m_FlashCode));
            // DC sends the old code and the new code, each padded to three digits. With the
            // defaults "000" and "29" this gives "DC000029;". The old code is the one last read
            // from or written to the device.
            m_strSetKommando.Add(String.Format("{0:s}{1:d03}{2:d03};", Kommando_DoorCode, Convert.ToInt32(m_oldDoorCode), Convert.ToInt32(m_DoorCode)));
            for (int index = 0; index < MAX_KLINGELTASTER; index++)
                {
                m_strSetKommando.Add(String.Format("{0:s}{1:0}{2:s20};", Kommando_BellNumber, (index + 1), m_BellNumber[index]));
                // UA is numbered from 0 and sends the flag as 0 or 1, so button one switched on
                // gives "UA01;".
                m_strSetKommando.Add(String.Format("{0:s}{1:0}{2:d};", Kommando_UseAKZ, index, Convert.ToInt32(m_UseAKZ[index])));
                }
            m_strSetKommando.Add(String.Format("{0:s}{1:d1};", Kommando_WahlWaitTime, m_WahlWaitTime));
            m_strSetKommando.Add(String.Format("{0:s}{1:s4};", Kommando_AKZNumber, m_AKZNumber));
            m_strSetKommando.Add(String.Format("{0:s}{1:d1};", Kommando_UseSystem, m_UseSystem));
            // SQ and RS are padded to three digits, so "99" gives "SQ099;".
            m_strSetKommando.Add(String.Format("{0:s}{1:d03};", Kommando_SpeechQuit, Convert.ToInt32(m_SpeechQuitCode)));
            m_strSetKommando.Add(String.Format("{0:s}{1:d03};", Kommando_RefreshSpeechTime, Convert.ToInt32(m_RefreshSpeechTime)));
            m_strSetKommando.Add(String.Format("{0:s}{1:d};", Kommando_FreeSpeech, Convert.ToInt32(m_FreeSpeech)));
            if (m_Version.VersionNumber >= 20100)
                {
                // The flag is followed by the number padded to three digits, so manual with
                // SpeakerNr "5" gives "MS1005;".
                m_strSetKommando.Add(String.Format("{0:s}{1:d}{2:d03};", Kommando_SpeakerManuell, Convert.ToInt32(SpeakerManuell),Convert.ToInt32(SpeakerNr)));
                for (int index = 0; index < MAX_KLINGELTASTER; index++)
                    m_strSetKommando.Add(String.Format("{0:s}{1:0}{2:d03};", Kommando_KlingelTime, (index + 1), KlingelZeit[index]));
                }
            m_strSetKommando.Add(String.Format("{0:s}{1:d};", Kommando_BusyCheck, Convert.ToInt32(BusyCheck)));

            if (m_Version.VersionNumber >= 20108)
                {
                m_strSetKommando.Add(String.Format("{0:s}{1:d};", Kommando_DisableWaitForRinging, Convert.ToInt32(DisableWaitForRinging)));
                for (int index = 0; index < MAX_KLINGELTASTER; index++)
                    m_strSetKommando.Add(String.Format("{0:s}{1:d}{2:d};", Kommando_RingDoorOpen, (index + 1), Convert.ToInt32(RingOpenDoor[index])));
                }

            // SV is queued last, after every value.
            m_strSetKommando.Add(String.Format("{0:s};", Kommando_SAVE));

            return m_strSetKommando.Count;
            }

        /// <summary>
        /// The method marks a reply as awaited before writing, so an answer that comes back at once
        /// isn't dropped. It arms the timer once for five seconds and returns whatever
        /// ConnectClass.Write returns.
        /// </summary>
        private int sendKommand(String strKommand)
            {
            m_WaitForAnswer = true;
            ConnectionControlTimer.Change(5000, Timeout.Infinite);
            return ConnectClass.Instance.Write(strKommand);
            }

        /// <summary>
        /// This is the entry whose reply is awaited. getLastKommando reads it before nextConfigSend
        /// moves it on.
        /// </summary>
        private int m_sendingIndex = 0;

        /// <summary>
        /// This starts at the first entry, so a queue must be built first; an empty queue makes the
        /// indexer throw.
        /// </summary>
        public int beginConfigSend()
            {
            m_sendingIndex = 0;
            return sendKommand(m_strSetKommando[m_sendingIndex]);
            }

        /// <summary>
        /// evaluate calls this before nextConfigSend moves the index, so it returns the entry the
        /// current reply answers. Past the end, it returns an empty string.
        /// </summary>
        public String getLastKommando()
            {
            if (m_sendingIndex < m_strSetKommando.Count)
                return m_strSetKommando[m_sendingIndex];
            else
                return String.Empty;
            }

        /// <summary>
        /// This moves to the next entry and sends it. It returns -1 when the index passes the last
        /// entry, which leaves the index equal to Count.
        /// </summary>
        public int nextConfigSend()
            {
            m_sendingIndex++;
            if (m_sendingIndex >= m_strSetKommando.Count)
                return -1;
            return sendKommand(m_strSetKommando[m_sendingIndex]);
            }


        /// <summary>
        /// This sends the entry at the current index again without moving, for example after a
        /// timeout or an ERROR left the index in place. It returns -1 once the queue is finished.
        /// </summary>
        public int currentConfigSend()
            {
            if (m_sendingIndex == m_strSetKommando.Count)
                return -1;
            return sendKommand(m_strSetKommando[m_sendingIndex]);
            }

        public int readAll()
            {
            return 1;
        }
    }
}
