/*
 * Holds the two journey lists returned to WCF clients. The service fills each list with one
 * journey.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BookingMockService.Entity
{
    [DataContract]
    public class AvailabilityResponse
    {
        [DataMember]
        public List<Journey> InboundJourneys { get; set; }

        [DataMember]
        public List<Journey> OutoundJourneys { get; set; }
    }
}
