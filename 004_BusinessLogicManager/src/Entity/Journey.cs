/*
 * One offered flight leg: carrier and number, departure and arrival stations with their times, and
 * a Key string. All are data contract members, so the booking service can return them as JSON.
 */
using System;
using System.Runtime.Serialization;

namespace BookingModule.Entity
{
    [DataContract]
    public class Journey
    {
        [DataMember]
        public Location ArrivalStation { get; set; }

        [DataMember]
        public DateTime ArrivalTime { get; set; }

        [DataMember]
        public string Carrier { get; set; }

        [DataMember]
        public Location DepartureStation { get; set; }

        [DataMember]
        public DateTime DepartureTime { get; set; }

        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Number { get; set; }
    }
}
