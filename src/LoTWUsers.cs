/*
 * Reports whether a callsign is listed; the shown method returns false for every call.
 */
namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }
}
