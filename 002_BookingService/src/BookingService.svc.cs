/*
 * Serves booking availability lookups as a WCF JSON web service and forwards each call to
 * BookingBusinessLogicManager. A static constructor reads configuration and chooses either the
 * mock or the real third-party feature access manager, then hands it to ServiceLocator under
 * IBookingFeatureAccessManager. handleException turns every business-layer exception into a
 * WebFaultException with HTTP 400.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using CoreLibrary.Util;
using BookingModule;
using BookingModule.Entity;
using BookingModule.Exceptions;
using BookingModule.BusinessLogic;
using BookingService.Constants;
using BookingModule.FeatureAccess;
using ThirdPartyBookingMockFeature.FeatureAccess;
using ThirdPartyBookingFeature.FeatureAccess;
using BookingService.Resources;

namespace BookingService
{
    /// <summary>
    /// Asks WCF to include exception details in faults returned to clients.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public class BookingService : IBookingService
    {
        public AvailabilityResponse GetAvailability(AvailabilityRequest request)
        {
            try
            {
                return BookingBusinessLogicManager.DoAvailabilityRequest(request);
            }
            catch (Exception e)
            {
                // Every failure, whatever its type, reaches the client as a 400 fault.
                throw handleException(e, Common.Error_GettingAvailabilityRequest);
            }
        }

        public List<AvailabilityRequest> GetLastRequests()
        {
            try
            {
                return BookingBusinessLogicManager.GetLastAvailabilityRequestList();
            }
            catch (Exception e)
            {
                throw handleException(e, Common.Error_GettingAvailabilityRequestList);
            }
        }

        /// <summary>
        /// Runs once per application domain before the type is first used, so the mock switch is
        /// read only once.
        /// </summary>
        static BookingService()
        {
            registerTypes();
        }

        private static void registerTypes()
        {
            // True selects the mock manager; false or otherwise selects the real third-party one.
            if (Configuration.GetBooleanConfigKey(ConfigurationKeys.USE_MOCK_SERVICE))
            {
                ThirdPartyBookingMockFeature.FeatureAccess.ThirdPartyBookingFeatureAccessManager thirdPartyBookingFeatureAccessManager = new ThirdPartyBookingMockFeature.FeatureAccess.ThirdPartyBookingFeatureAccessManager();
                ServiceLocator.Add<IBookingFeatureAccessManager, ThirdPartyBookingMockFeature.FeatureAccess.ThirdPartyBookingFeatureAccessManager>(thirdPartyBookingFeatureAccessManager);
            }
            else
            {
                ThirdPartyBookingFeature.FeatureAccess.ThirdPartyBookingFeatureAccessManager thirdPartyBookingFeatureAccessManager = new ThirdPartyBookingFeature.FeatureAccess.ThirdPartyBookingFeatureAccessManager();
                ServiceLocator.Add<IBookingFeatureAccessManager, ThirdPartyBookingFeature.FeatureAccess.ThirdPartyBookingFeatureAccessManager>(thirdPartyBookingFeatureAccessManager);
            }
        }

        /// <summary>
        /// Builds the fault but does not throw it; callers throw. Only a BookingException whose
        /// Fault is TransferError passes its own message through. Any other exception, including
        /// other BookingException faults, gets the caller's resource message instead.
        /// </summary>
        private static Exception handleException(Exception ex, string message)
        {
            if (ex is BookingException) {
                BookingException bookingEx = ex as BookingException;
                if (bookingEx.Fault == BookingFault.TransferError) {
                    return new WebFaultException<string>(ex.Message, System.Net.HttpStatusCode.BadRequest);
                }
            }

            return new WebFaultException<string>(message, System.Net.HttpStatusCode.BadRequest);
        }
    }
}
