using BookingModule.Entity;

namespace BookingModule.FeatureAccess
{
    /// <summary>
    /// Asks a booking provider for availability; the booking service registers one implementation
    /// in the ServiceLocator.
    /// </summary>
    public interface IBookingFeatureAccessManager
    {
        AvailabilityResponse GetAvailability(AvailabilityRequest request);
    }
}
