/*
 * Holds a station's code and name as serializable properties; Journey nests it for its departure
 * and arrival points.
 */
using System.Runtime.Serialization;

namespace BookingMockService.Entity
{
	[DataContract]
	public class Location
	{
		string code;
		[DataMember]
		public string Code { get { return code; } set { code = value; } }
		
		string name;
		[DataMember]
		public string Name { get { return name; } set { name = value; } }
	}
}
