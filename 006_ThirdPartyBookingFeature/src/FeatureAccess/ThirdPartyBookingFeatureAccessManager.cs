namespace ThirdPartyBookingFeature.FeatureAccess
{
    /// <summary>
    /// Adapts the booking module's availability lookup to the real provider. The provider's service
    /// reference and maps are those of ThirdPartyBookingMockFeature, generated for the provider's own
    /// schema, so this adapter calls the provider through them, over the client endpoint in
    /// configuration.
    /// </summary>
    public class ThirdPartyBookingFeatureAccessManager : ThirdPartyBookingMockFeature.FeatureAccess.ThirdPartyBookingFeatureAccessManager
    {
    }
}
