/*
 * Search criteria for an availability lookup: a route from origin to destination with departure
 * and return dates, serialized as a data contract.
 */
using System;
using System.Runtime.Serialization;

namespace BookingModule.Entity
{
    [DataContract]
    public class AvailabilityRequest
    {
        [DataMember]
        public DateTime DepartureDate { get; set; }

        [DataMember]
        public string Destination { get; set; }

        [DataMember]
        public string Origin { get; set; }

        [DataMember]
        public DateTime ReturnDate { get; set; }
    }
}
