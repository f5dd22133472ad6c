// Stand-in for WebFaultException<T>, which Mono's run-time System.ServiceModel.Web lacks, and for
// the part of the host that answers a thrown one: WebFaultBehavior, named in a Web.config's
// behaviorExtensions, makes the endpoint reply with the exception's status code and its detail as
// the JSON body.
using System.Net;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace System.ServiceModel.Web
{
    public class WebFaultException<T> : FaultException<T>
    {
        public WebFaultException(T detail, HttpStatusCode statusCode) : base(detail)
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; private set; }
    }

    public class WebFaultBehavior : BehaviorExtensionElement, IEndpointBehavior, IErrorHandler
    {
        public override Type BehaviorType { get { return typeof(WebFaultBehavior); } }

        protected override object CreateBehavior() { return new WebFaultBehavior(); }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            endpointDispatcher.ChannelDispatcher.ErrorHandlers.Insert(0, this);
        }

        public void Validate(ServiceEndpoint endpoint) { }

        public bool HandleError(Exception error) { return false; }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            Type type = error.GetType();
            if (!type.IsGenericType || type.GetGenericTypeDefinition() != typeof(WebFaultException<>))
                return;

            object detail = type.GetProperty("Detail").GetValue(error, null);
            // The detail is always written as JSON here, whereas WCF's WebHttpBehavior writes a
            // WebFaultException's detail in the operation's response format, which is XML by
            // default.
            fault = Message.CreateMessage(version, null, detail, new DataContractJsonSerializer(type.GetGenericArguments()[0]));
            fault.Properties.Add(WebBodyFormatMessageProperty.Name, new WebBodyFormatMessageProperty(WebContentFormat.Json));
            HttpResponseMessageProperty response = new HttpResponseMessageProperty();
            response.StatusCode = (HttpStatusCode)type.GetProperty("StatusCode").GetValue(error, null);
            response.Headers[HttpResponseHeader.ContentType] = "application/json";
            fault.Properties.Add(HttpResponseMessageProperty.Name, response);
        }
    }
}
