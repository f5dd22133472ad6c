/*
 * Converts an availability search request between the booking module's entity and the provider's
 * data contract, in either direction, by copying origin, destination and both dates field by
 * field.
 */
using BookingModule.Entity;

namespace ThirdPartyBookingMockFeature.Mapping
{
    public static class AvailabilityRequestMap
    {
        public static AvailabilityRequest ServiceToEntity(ThirdPartyBookingServiceReference.AvailabilityRequest source)
        {
            var destination = new BookingModule.Entity.AvailabilityRequest();

            destination.DepartureDate = source.DepartureDate;
            destination.Destination = source.Destination;
            destination.Origin = source.Origin;
            destination.ReturnDate = source.ReturnDate;

            return destination;
        }

        /// <summary>
        /// The feature access manager calls this before each provider call. A ReturnDate left at
        /// its DateTime default goes out as DateTime.MinValue.
        /// </summary>
        public static ThirdPartyBookingServiceReference.AvailabilityRequest EntityToService(AvailabilityRequest source)
        {
            var destination = new ThirdPartyBookingServiceReference.AvailabilityRequest();

            destination.DepartureDate = source.DepartureDate;
            destination.Destination = source.Destination;
            destination.Origin = source.Origin;
            destination.ReturnDate = source.ReturnDate;

            return destination;
        }
    }
}
