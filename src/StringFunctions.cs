using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace ZalleDor
{
    public static class StringFunctions
    {
        /// <summary>
        /// Splits one comma-delimited line into its fields, keeping a quoted field whole.
        /// </summary>
        public static string[] ParseCommaDelimitedData(string line)
        {
            using (var parser = new TextFieldParser(new StringReader(line)))
            {
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;

                return parser.ReadFields();
            }
        }
    }
}
