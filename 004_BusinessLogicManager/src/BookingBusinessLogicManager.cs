using System.Collections.Generic;

namespace BusinessLogicManager
{
    /// <summary>
    /// Supplies the airport codes a booking may start from or end at; both lists currently hold the
    /// same two codes.
    /// </summary>
    public static class BookingBusinessLogicManager
    {
        public static List<string> GetAvailableOriginList()
        {
            // A new list is built on every call, so a caller may change the returned list without
            // affecting later calls.
            List<string> availableOrigins = new List<string>();
            availableOrigins.Add("MEL");
            availableOrigins.Add("SYD");
            return availableOrigins;
        }

        public static List<string> GetAvailableDestinationList()
        {
            List<string> availableDestinations = new List<string>();
            availableDestinations.Add("MEL");
            availableDestinations.Add("SYD");
            return availableDestinations;
        }
    }
}
