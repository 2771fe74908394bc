using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        /// <summary>
        /// Returns the lines of an ASCII file, leaving out blank lines when asked to.
        /// </summary>
        public static List<string> ReadAsciiFile(string fileName, bool skipBlankLines)
        {
            var lines = new List<string>();

            foreach (var line in File.ReadAllLines(fileName, Encoding.ASCII))
            {
                if (skipBlankLines && string.IsNullOrWhiteSpace(line))
                    continue;

                lines.Add(line);
            }

            return lines;
        }
    }
}
