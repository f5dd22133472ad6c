using System.ServiceModel;
using BookingModule.Entity;
using BookingModule.FeatureAccess;
using ThirdPartyBookingMockFeature.Mapping;

namespace ThirdPartyBookingMockFeature.FeatureAccess
{
    /// <summary>
    /// Adapts the booking module's availability lookup to the outside provider's web service.
    /// </summary>
    public class ThirdPartyBookingFeatureAccessManager: IBookingFeatureAccessManager
    {
        public AvailabilityResponse GetAvailability(AvailabilityRequest request)
        {
            // A new WCF client is created on every call. Its endpoint is resolved from
            // configuration through the contract's ConfigurationName.
            var client = new ThirdPartyBookingServiceReference.BookingServiceClient();
            // The call blocks until the provider replies. Communication faults and timeouts
            // propagate to the caller unchanged, after the client is aborted.
            try
            {
                ThirdPartyBookingServiceReference.AvailabilityResponse response = client.GetAvailability(AvailabilityRequestMap.EntityToService(request));
                client.Close();
                return AvailabilityResponseMap.ServiceToEntity(response);
            }
            catch
            {
                client.Abort();
                throw;
            }
        }
    }
}
