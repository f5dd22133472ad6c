using System.ServiceModel;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schema.rail-provider.example/booking")]
    public partial class AvailabilityRequest : object {
        
        private System.DateTime DepartureDateField;
        
        private System.DateTime ReturnDateField;
        
        private string DestinationField;
        
        private string OriginField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DepartureDate {
            get {
                return this.DepartureDateField;
            }
            set {
                this.DepartureDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ReturnDate {
            get {
                return this.ReturnDateField;
            }
            set {
                this.ReturnDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Destination {
            get {
                return this.DestinationField;
            }
            set {
                this.DestinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Origin {
            get {
                return this.OriginField;
            }
            set {
                this.OriginField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schema.rail-provider.example/booking")]
    public partial class AvailabilityResponse : object {
        
        private System.Collections.Generic.List<ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.Journey> InboundJourneysField;
        
        private System.Collections.Generic.List<ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.Journey> OutoundJourneysField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.Journey> InboundJourneys {
            get {
                return this.InboundJourneysField;
            }
            set {
                this.InboundJourneysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.Journey> OutoundJourneys {
            get {
                return this.OutoundJourneysField;
            }
            set {
                this.OutoundJourneysField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schema.rail-provider.example/booking")]
    public partial class Journey : object {
        
        private ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.Location ArrivalStationField;
        
        private System.DateTime ArrivalTimeField;
        
        private string CarrierField;
        
        private ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.Location DepartureStationField;
        
        private System.DateTime DepartureTimeField;
        
        private string KeyField;
        
        private string NumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.Location ArrivalStation {
            get {
                return this.ArrivalStationField;
            }
            set {
                this.ArrivalStationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ArrivalTime {
            get {
                return this.ArrivalTimeField;
            }
            set {
                this.ArrivalTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Carrier {
            get {
                return this.CarrierField;
            }
            set {
                this.CarrierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.Location DepartureStation {
            get {
                return this.DepartureStationField;
            }
            set {
                this.DepartureStationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DepartureTime {
            get {
                return this.DepartureTimeField;
            }
            set {
                this.DepartureTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Key {
            get {
                return this.KeyField;
            }
            set {
                this.KeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Number {
            get {
                return this.NumberField;
            }
            set {
                this.NumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schema.rail-provider.example/booking")]
    public partial class Location : object {
        
        private string CodeField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ThirdPartyBookingServiceReference.IBookingService")]
    public interface IBookingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBookingService/GetAvailability", ReplyAction="http://tempuri.org/IBookingService/GetAvailabilityResponse")]
        ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.AvailabilityResponse GetAvailability(ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.AvailabilityRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class BookingServiceClient : System.ServiceModel.ClientBase<ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.IBookingService>, ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.IBookingService {
        
        public BookingServiceClient() {
        }
        
        public ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.AvailabilityResponse GetAvailability(ThirdPartyBookingMockFeature.ThirdPartyBookingServiceReference.AvailabilityRequest request) {
            return base.Channel.GetAvailability(request);
        }
    }
}
