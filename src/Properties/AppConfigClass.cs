/*
 * Holds process-wide configuration through static default instances, where every AppConfigClass
 * instance reads and writes its USB settings through the single shared USBConf.Default.
 */
using System;

namespace TuermanagerIIIH.Properties
{
    [System.Serializable]
    public class AppConfigClass
    {

        private static AppConfigClass defaultInstance = new AppConfigClass();

        public static AppConfigClass Default
        {
            get { return defaultInstance; }
            set { defaultInstance = value; }
            }

        public AppConfigClass()
        {
        }

        /// <summary>
        /// Not stored per instance, so assigning here replaces the shared USBConf.Default for every
        /// caller.
        /// </summary>
        public USBConf USB
        {
            get { return USBConf.Default; }
            set { USBConf.Default = value; }
        }
    }

    public class USBConf
    {
        private static USBConf defaultInstance = new USBConf();


        public static USBConf Default
        {
            get { return defaultInstance; }
            set { defaultInstance = value; }
        }
        public string USBKennung { get; set; } = string.Empty;
    }

}
