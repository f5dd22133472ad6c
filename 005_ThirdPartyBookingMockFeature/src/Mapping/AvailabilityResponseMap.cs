/*
 * Converts availability results between the provider's contract and the booking entity, rebuilding
 * the inbound and outbound journey lists item by item through JourneyMap. Each direction creates
 * new lists and new journey objects, so the result shares no list or journey with its source. The
 * feature access manager runs ServiceToEntity on the provider's reply after each GetAvailability
 * call.
 */
using System.Collections.Generic;
using BookingModule.Entity;
using Journey = BookingModule.Entity.Journey;

namespace ThirdPartyBookingMockFeature.Mapping
{
    public static class AvailabilityResponseMap
    {
        public static AvailabilityResponse ServiceToEntity(ThirdPartyBookingServiceReference.AvailabilityResponse source)
        {
            var destination = new BookingModule.Entity.AvailabilityResponse();

            destination.InboundJourneys = new List<Journey>();
            // A null InboundJourneys list throws NullReferenceException here, and an empty one
            // gives an empty entity list. Order is kept, so provider journey i becomes entity
            // journey i.
            foreach (ThirdPartyBookingServiceReference.Journey item in source.InboundJourneys)
            {
                destination.InboundJourneys.Add(JourneyMap.ServiceToEntity(item));
            }

            destination.OutboundJourneys = new List<Journey>();
            // The provider's outbound list is named OutoundJourneys and fills the entity's
            // OutboundJourneys.
            foreach (ThirdPartyBookingServiceReference.Journey item in source.OutoundJourneys)
            {
                destination.OutboundJourneys.Add(JourneyMap.ServiceToEntity(item));
            }

            return destination;
        }

        public static ThirdPartyBookingServiceReference.AvailabilityResponse EntityToService(AvailabilityResponse source)
        {
            var destination = new ThirdPartyBookingServiceReference.AvailabilityResponse();

            destination.InboundJourneys = new List<ThirdPartyBookingServiceReference.Journey>();
            foreach (Journey item in source.InboundJourneys)
            {
                destination.InboundJourneys.Add(JourneyMap.EntityToService(item));
            }

            // The contract's OutoundJourneys receives the entity's OutboundJourneys, mirroring the
            // read direction above.
            destination.OutoundJourneys = new List<ThirdPartyBookingServiceReference.Journey>();
            foreach (Journey item in source.OutboundJourneys)
            {
                destination.OutoundJourneys.Add(JourneyMap.EntityToService(item));
            }

            return destination;
        }
    }
}
