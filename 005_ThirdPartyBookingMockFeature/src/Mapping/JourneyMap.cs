/*
 * Converts a single journey between the provider contract and the booking entity. Times, carrier,
 * key and number are copied directly, and both stations go through LocationMap. Each call
 * allocates new Location objects, so the stations in the result are never the source's instances.
 */
using BookingModule.Entity;

namespace ThirdPartyBookingMockFeature.Mapping
{
    public static class JourneyMap
    {
        public static BookingModule.Entity.Journey ServiceToEntity(ThirdPartyBookingServiceReference.Journey source)
        {
            var destination = new Journey();

            // A null station reaches LocationMap, which reads source.Code and so throws
            // NullReferenceException.
            destination.ArrivalStation = LocationMap.ServiceToEntity(source.ArrivalStation);
            destination.ArrivalTime = source.ArrivalTime;
            destination.Carrier = source.Carrier;
            destination.DepartureStation = LocationMap.ServiceToEntity(source.DepartureStation);
            destination.DepartureTime = source.DepartureTime;
            // Key and Number are copied unchanged, and nothing here checks their format or
            // uniqueness.
            destination.Key = source.Key;
            destination.Number = source.Number;
         
            return destination;
        }

        public static ThirdPartyBookingServiceReference.Journey EntityToService(BookingModule.Entity.Journey source)
        {
            var destination = new ThirdPartyBookingServiceReference.Journey();

            destination.ArrivalStation = LocationMap.EntityToService(source.ArrivalStation);
            destination.ArrivalTime = source.ArrivalTime;
            destination.Carrier = source.Carrier;
            destination.DepartureStation = LocationMap.EntityToService(source.DepartureStation);
            destination.DepartureTime = source.DepartureTime;
            destination.Key = source.Key;
            destination.Number = source.Number;

            return destination;
        }
    }
}
