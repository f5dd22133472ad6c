/*
 * Holds the journeys offered for one request, split into inbound and outbound lists, serialized as
 * a data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BookingModule.Entity
{
    [DataContract]
    public class AvailabilityResponse
    {
        [DataMember]
        public List<Journey> InboundJourneys { get; set; }

        [DataMember]
        public List<Journey> OutboundJourneys { get; set; }
    }
}
