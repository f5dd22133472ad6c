/*
 * Copies a station's Code and Name between the provider contract and the booking entity in both
 * directions. JourneyMap calls it for the arrival and departure stations of every journey.
 */
using BookingModule.Entity;

namespace ThirdPartyBookingMockFeature.Mapping
{
    public static class LocationMap
    {
        public static Location ServiceToEntity(ThirdPartyBookingServiceReference.Location source)
        {
            var destination = new Location();

            destination.Code = source.Code;
            destination.Name = source.Name;

            return destination;
        }

        public static ThirdPartyBookingServiceReference.Location EntityToService(Location source)
        {
            var destination = new ThirdPartyBookingServiceReference.Location();

            destination.Code = source.Code;
            destination.Name = source.Name;

            return destination;
        }
    }
}
