/*
 * Declares the WCF contract for the booking JSON endpoints and maps each operation to a URI under
 * the service address.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using BookingModule.Entity;

namespace BookingService
{
    [ServiceContract]
    public interface IBookingService
    {
        /// <summary>
        /// Method "*" accepts any HTTP verb. Wrapped style means the JSON body is an object whose
        /// request member holds the AvailabilityRequest.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method="*", UriTemplate="GetAvailability/", BodyStyle = WebMessageBodyStyle.Wrapped, RequestFormat=WebMessageFormat.Json, ResponseFormat=WebMessageFormat.Json)]
        AvailabilityResponse GetAvailability(AvailabilityRequest request);

        /// <summary>
        /// Accepts only POST and takes no input.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetLastRequests/", BodyStyle = WebMessageBodyStyle.Wrapped, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        List<AvailabilityRequest> GetLastRequests();
    }
}
