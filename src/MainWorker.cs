using System;
using System.IO;

namespace ZalleDor
{
    public static class MainWorker
    {
        /// <summary>
        /// This tool's own settings folder; a caller may point it elsewhere.
        /// </summary>
        public static string userPathSettings =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "FL-QSO-Party-OutOfState");
    }
}
