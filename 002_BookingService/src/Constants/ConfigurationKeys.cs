/*
 * Holds configuration key names; UseMockService chooses the mock booking provider.
 */
namespace BookingService.Constants
{
    public static class ConfigurationKeys
    {
        public const string USE_MOCK_SERVICE = "UseMockService";
    }
}
