using System.Collections.Generic;
using BookingModule.Entity;
using BookingModule.FeatureAccess;
using CoreLibrary.Util;

namespace BookingModule.BusinessLogic
{
    /// <summary>
    /// Supplies the airport codes a booking may start from or end at; both lists currently hold the
    /// same two codes. It also answers availability requests through the registered provider and
    /// keeps every request it receives, in arrival order.
    /// </summary>
    public static class BookingBusinessLogicManager
    {
        private static readonly List<AvailabilityRequest> availabilityRequestList = new List<AvailabilityRequest>();

        public static AvailabilityResponse DoAvailabilityRequest(AvailabilityRequest request)
        {
            lock (availabilityRequestList)
            {
                availabilityRequestList.Add(request);
            }
            return ServiceLocator.Resolve<IBookingFeatureAccessManager>().GetAvailability(request);
        }

        public static List<AvailabilityRequest> GetLastAvailabilityRequestList()
        {
            // A copy, so the caller reads it while other requests are still being kept.
            lock (availabilityRequestList)
            {
                return new List<AvailabilityRequest>(availabilityRequestList);
            }
        }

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
