/*
 * A station as a code and a display name, serialized as a data contract.
 */
using System.Runtime.Serialization;

namespace BookingModule.Entity
{
    [DataContract]
    public class Location
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
