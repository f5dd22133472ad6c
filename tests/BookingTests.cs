/*
 * Checks the booking flow in process: the mock provider adapter's journeys, the booking service
 * reaching the real provider adapter through the ServiceLocator, the business logic's airport
 * lists, and the maps between entities and the provider's service reference types in both
 * directions.
 */
using System;
using System.Collections.Generic;
using BookingModule.BusinessLogic;
using BookingModule.Entity;
using BookingModule.FeatureAccess;
using CoreLibrary.Util;
using ThirdPartyBookingMockFeature.Mapping;
using Xunit;

namespace Tests
{
    public class BookingTests
    {
        private static AvailabilityRequest Request(string origin, string destination)
        {
            // Times are UTC so that they compare directly with ToUniversalTime results; the return
            // is one week after departure.
            return new AvailabilityRequest
            {
                Origin = origin,
                Destination = destination,
                DepartureDate = new DateTime(2027, 1, 10, 8, 0, 0, DateTimeKind.Utc),
                ReturnDate = new DateTime(2027, 1, 17, 8, 0, 0, DateTimeKind.Utc)
            };
        }

        [Fact]
        public void MockProviderBuildsJourneysFromTheRequestThroughTheAdapter()
        {
            AvailabilityRequest request = Request("MEL", "SYD");

            AvailabilityResponse response = new ThirdPartyBookingMockFeature.FeatureAccess.ThirdPartyBookingFeatureAccessManager().GetAvailability(request);

            // The inbound journey takes its carrier from the origin, arrives at the destination's
            // airport, and is timed from DepartureDate: it departs 10 hours and arrives 11 hours
            // after it.
            Journey inbound = Assert.Single(response.InboundJourneys);
            Assert.Equal("MEL Airways", inbound.Carrier);
            Assert.Equal("SYD Airport", inbound.ArrivalStation.Name);
            // ToUniversalTime leaves a UTC time unchanged and converts a local one, so the check
            // holds for either kind.
            Assert.Equal(request.DepartureDate.AddHours(10), inbound.DepartureTime.ToUniversalTime());
            Assert.Equal(request.DepartureDate.AddHours(11), inbound.ArrivalTime.ToUniversalTime());
            // The outbound journey mirrors it: the carrier comes from the destination, and the
            // times are 10 and 11 hours after ReturnDate.
            Journey outbound = Assert.Single(response.OutboundJourneys);
            Assert.Equal("SYD Airways", outbound.Carrier);
            Assert.Equal(request.ReturnDate.AddHours(10), outbound.DepartureTime.ToUniversalTime());
            Assert.Equal(request.ReturnDate.AddHours(11), outbound.ArrivalTime.ToUniversalTime());
        }

        [Fact]
        public void BookingServiceAnswersThroughTheRealProviderWhenTheMockIsNotChosen()
        {
            // The real adapter only inherits the mock's behaviour, so the carriers follow the same
            // pattern for PER and ADL.
            AvailabilityResponse response = new BookingService.BookingService().GetAvailability(Request("PER", "ADL"));

            // This runs after the call, so it checks the access manager that the service
            // registered in the static locator.
            Assert.IsType<ThirdPartyBookingFeature.FeatureAccess.ThirdPartyBookingFeatureAccessManager>(ServiceLocator.Resolve<IBookingFeatureAccessManager>());
            Assert.Equal("PER Airways", Assert.Single(response.InboundJourneys).Carrier);
            Assert.Equal("ADL Airways", Assert.Single(response.OutboundJourneys).Carrier);
        }

        [Fact]
        public void BusinessLogicOffersTheTwoAirportsAsOriginsAndDestinations()
        {
            // Assert.Equal on sequences also checks order, so MEL must come before SYD in both
            // lists.
            Assert.Equal(new[] { "MEL", "SYD" }, BookingBusinessLogicManager.GetAvailableOriginList());
            Assert.Equal(new[] { "MEL", "SYD" }, BookingBusinessLogicManager.GetAvailableDestinationList());
        }

        [Fact]
        public void ResponseMapCarriesOutboundJourneysToTheProviderAndBack()
        {
            // These times have unspecified kind and are compared exactly after the round trip, so
            // the maps must keep each value unchanged.
            Journey journey = new Journey
            {
                ArrivalStation = new Location { Code = "00", Name = "SYD Airport" },
                ArrivalTime = new DateTime(2027, 1, 10, 9, 0, 0),
                Carrier = "MEL Airways",
                DepartureStation = new Location { Code = "01", Name = "MEL Airport" },
                DepartureTime = new DateTime(2027, 1, 10, 18, 0, 0),
                Key = "AAA",
                Number = "1111"
            };
            AvailabilityResponse entity = new AvailabilityResponse { InboundJourneys = new List<Journey>(), OutboundJourneys = new List<Journey> { journey } };

            ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.AvailabilityResponse service = AvailabilityResponseMap.EntityToService(entity);
            // An empty inbound list must map to an empty list, not null.
            Assert.Empty(service.InboundJourneys);
            // OutoundJourneys is the service type's name for the outbound list.
            Assert.Equal("MEL Airways", Assert.Single(service.OutoundJourneys).Carrier);

            AvailabilityResponse back = AvailabilityResponseMap.ServiceToEntity(service);
            Journey mapped = Assert.Single(back.OutboundJourneys);
            Assert.Equal("SYD Airport", mapped.ArrivalStation.Name);
            Assert.Equal(journey.ArrivalTime, mapped.ArrivalTime);
            Assert.Equal("MEL Airways", mapped.Carrier);
            Assert.Equal("MEL Airport", mapped.DepartureStation.Name);
            Assert.Equal(journey.DepartureTime, mapped.DepartureTime);
            Assert.Equal("AAA", mapped.Key);
            Assert.Equal("1111", mapped.Number);
        }

        [Fact]
        public void RequestMapCopiesTheSearchFieldsBothWays()
        {
            AvailabilityRequest request = Request("MEL", "SYD");

            // Maps to the provider's request type and back; only the four search fields are
            // checked.
            AvailabilityRequest back = AvailabilityRequestMap.ServiceToEntity(AvailabilityRequestMap.EntityToService(request));

            Assert.Equal("MEL", back.Origin);
            Assert.Equal("SYD", back.Destination);
            Assert.Equal(request.DepartureDate, back.DepartureDate);
            Assert.Equal(request.ReturnDate, back.ReturnDate);
        }
    }
}
