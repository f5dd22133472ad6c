/*
 * Answers a WCF availability query with one fixed journey in each direction, built only from the
 * request's fields. GetAvailability fills the inbound list with a trip from Origin to Destination
 * based on DepartureDate, and the outbound list with the reverse trip based on ReturnDate. Station
 * codes, key and number are constants, and no state is kept between calls.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using BookingMockService.Entity;

[assembly: ContractNamespace("http://schema.rail-provider.example/booking", ClrNamespace = "BookingMockService.Entity")]

namespace BookingMockService
{
    [ServiceContract]
    public interface IBookingService
    {
        [OperationContract]
        AvailabilityResponse GetAvailability(AvailabilityRequest request);
    }

    public class BookingService : IBookingService
    {
        /// <summary>
        /// A null request throws on the first property read. No dates or station names are
        /// validated.
        /// </summary>
        public AvailabilityResponse GetAvailability(AvailabilityRequest request)
        {
            AvailabilityResponse response = new AvailabilityResponse();

            List<Journey> inbounds = new List<Journey>();

            Journey journey = new Journey();
            // This value is overwritten further down, so the returned departure is DepartureDate
            // plus ten hours, not DepartureDate itself.
            journey.DepartureTime = request.DepartureDate;
            journey.ArrivalStation = new Location()
            {
                Code = "00",
                Name = string.Format("{0} Airport", request.Destination)
            };

            // Arrival is one hour after the departure set below, so a 08:00 request date gives 19:00.
            journey.ArrivalTime = request.DepartureDate.AddHours(11);
            journey.Carrier = string.Format("{0} Airways", request.Origin);

            journey.DepartureStation = new Location()
            {
                Code = "01",
                Name = string.Format("{0} Airport", request.Origin)
            };

            journey.DepartureTime = request.DepartureDate.AddHours(10);

            // Both journeys get the same key and number, so callers cannot tell them apart by
            // these fields alone.
            journey.Key = "AAA";

            journey.Number = "1111";

            inbounds.Add(journey);

            response.InboundJourneys = inbounds;

            List<Journey> outbounds = new List<Journey>();

            Journey outboundJourney = new Journey();

            // This is later replaced by ReturnDate plus ten hours. For example, a ReturnDate of
            // 09:00 gives a 19:00 departure and a 20:00 arrival.
            outboundJourney.DepartureTime = request.DepartureDate;
            outboundJourney.ArrivalStation = new Location()
            {
                Code = "01",
                Name = string.Format("{0} Airport", request.Origin)
            };

            // The outbound arrival is offset from ReturnDate, not DepartureDate, one hour after
            // the departure set below.
            outboundJourney.ArrivalTime = request.ReturnDate.AddHours(11);
            outboundJourney.Carrier = string.Format("{0} Airways", request.Destination);

            outboundJourney.DepartureStation = new Location()
            {
                Code = "00",
                Name = string.Format("{0} Airport", request.Destination)
            };

            outboundJourney.DepartureTime = request.ReturnDate.AddHours(10);

            outboundJourney.Key = "AAA";

            outboundJourney.Number = "1111";

            outbounds.Add(outboundJourney);

            response.OutoundJourneys = outbounds;

            return response;
        }
    }
}
