using System;

namespace TuermanagerIIIH
{
    /// <summary>
    /// Allgemeine Hilfsfunktionen
    /// </summary>
    public static class helperfunc
    {
        /// <summary>
        /// Wandelt ein Bytefeld in einen String, ein Zeichen je Byte
        /// </summary>
        public static String ByteArrayToString(byte[] bytes)
        {
            char[] chars = new char[bytes.Length];
            for (int i = 0; i < bytes.Length; i++)
                chars[i] = (char)bytes[i];
            return new String(chars);
        }
    }
}
