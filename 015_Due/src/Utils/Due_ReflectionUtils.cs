/*
 * Parses dotted version text into a four-part Version, padding missing parts with zero.
 */
using System;

namespace Due.Utils
{
    public static class Due_ReflectionUtils
    {
        /// <summary>
        /// Reads a version text ("2", "2.5", "2.5.1", "2.5.1.7") as a four-part version; the
        /// missing parts are 0.
        /// </summary>
        public static Version To4Version(string rawVersion)
        {
            string[] parts = rawVersion.Trim().Split('.');
            // More than four parts is rejected. Blank text splits into one empty part, which
            // int.Parse rejects.
            if (parts.Length > 4)
            {
                throw new FormatException("Not a version: '" + rawVersion + "'");
            }
            int[] numbers = new int[4];
            for (int i = 0; i < parts.Length; i++)
            {
                numbers[i] = int.Parse(parts[i], System.Globalization.CultureInfo.InvariantCulture);
            }
            return new Version(numbers[0], numbers[1], numbers[2], numbers[3]);
        }
    }
}
