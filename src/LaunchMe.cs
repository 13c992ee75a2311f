using System;
using System.IO;

namespace TuermanagerIIIH
{
    /// <summary>
    /// Sorgt dafür, dass nur eine Instanz des Programms läuft
    /// </summary>
    public static class LaunchMe
    {
        /// <summary>
        /// Bleibt bis zum Programmende offen und gesperrt
        /// </summary>
        private static FileStream m_lockFile;

        /// <summary>
        /// true, wenn keine andere Instanz läuft. Die Sperre auf eine Datei im Temp-Ordner gilt
        /// prozessübergreifend, auch unter Mono.
        /// </summary>
        public static bool CanRun()
        {
            string strPath = Path.Combine(Path.GetTempPath(), typeof(LaunchMe).Assembly.GetName().Name + ".lock");
            try
            {
                m_lockFile = new FileStream(strPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                m_lockFile.Lock(0, 1);
                return true;
            }
            catch (IOException)
            {
                if (m_lockFile != null)
                    m_lockFile.Close();
                m_lockFile = null;
                return false;
            }
        }
    }
}
