/*
 * Reads a file as ASCII lines and, when skipBlankLines is true, drops lines that are empty or only
 * whitespace.
 */
using System.IO;
using System.Linq;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static string[] ReadAsciiFile(string fileName, bool skipBlankLines)
        {
            return File.ReadAllLines(fileName, Encoding.ASCII)
                .Where(line => !skipBlankLines || line.Trim().Length > 0).ToArray();
        }
    }
}
