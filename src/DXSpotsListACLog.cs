/*
 * Holds one process-wide static list of spot records, reusing the watch-list record type.
 */
namespace ZalleDor
{
    public class DXSpotsListACLog
    {
        public static System.Collections.Generic.List<VariablesWatchListRecords> DXSpotslist =
            new System.Collections.Generic.List<VariablesWatchListRecords>();
    }
}
