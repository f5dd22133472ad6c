/*
 * Describes one travel leg for data-contract serialization: departure and arrival stations and
 * times, carrier, number and key, each a property over a private field. Stations are Location
 * objects, so a serialized journey nests their code and name.
 */
using System;
using System.Runtime.Serialization;

namespace BookingMockService.Entity
{
	/// <summary>
	/// Only the DataMember properties are serialized; the unmarked fields behind them are not.
	/// </summary>
	[DataContract]
	public class Journey
	{
		Location arrivalStation;
		[DataMember]
		public Location ArrivalStation  { get { return arrivalStation; } set { arrivalStation = value; } }
		
		System.DateTime arrivalTime;
		[DataMember]
		public DateTime ArrivalTime  { get { return arrivalTime; } set { arrivalTime = value; } }
		
		string carrier;
		[DataMember]
		public string Carrier  { get { return carrier; } set { carrier = value; } }
		
		Location departureStation;
		[DataMember]
		public Location DepartureStation  { get { return departureStation; } set { departureStation = value; } }
		
		DateTime departureTime;
		[DataMember]
		public DateTime DepartureTime  { get { return departureTime; } set { departureTime = value; } }
		
		string key;
		[DataMember]
		public string Key  { get { return key; } set { key = value; } }
		
		string number;
		[DataMember]
		public string Number  { get { return number; } set { number = value; } }
	}
}
