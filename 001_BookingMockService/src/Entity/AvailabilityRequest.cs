/*
 * Carries the WCF request: travel dates, plus origin and destination names that the service copies
 * into carrier and airport names.
 */
using System;
using System.Runtime.Serialization;

namespace BookingMockService.Entity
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
