/*
 * Exercises the running booking service over HTTP with JSON bodies, checking availability answers,
 * the request history and the error reply. Request builds each body, and Post sends it and returns
 * the status code and body, whether or not the call succeeds. All tests share the live service, so
 * the history test uses unique origins to find its own requests.
 */
using System;
using System.IO;
using System.Net;
using System.Resources;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Talks to the booking service that run.sh starts on 127.0.0.1:8080, in front of the mock provider.
    /// </summary>
    public class BookingServiceHttpTests
    {
        private const string BaseAddress = "http://127.0.0.1:8080/BookingService.svc/";

        private static string Request(string origin, string destination, long departureMilliseconds)
        {
            // Wraps the fields in a "request" member and writes dates in the /Date(milliseconds)/
            // JSON form; doubled braces are literal braces for string.Format, and every request
            // has the same return date.
            return string.Format("{{\"request\":{{\"DepartureDate\":\"\\/Date({2})\\/\",\"Destination\":\"{1}\",\"Origin\":\"{0}\",\"ReturnDate\":\"\\/Date(1800259200000)\\/\"}}}}", origin, destination, departureMilliseconds);
        }

        private static HttpStatusCode Post(string operation, string body, out string answer)
        {
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                // WebClient throws WebException for an error status, so the catch reads the status
                // and body from the exception's response.
                try
                {
                    answer = client.UploadString(BaseAddress + operation, body);
                    return HttpStatusCode.OK;
                }
                catch (WebException e)
                {
                    HttpWebResponse response = (HttpWebResponse)e.Response;
                    answer = new StreamReader(response.GetResponseStream()).ReadToEnd();
                    return response.StatusCode;
                }
            }
        }

        [Fact]
        public void GetAvailabilityAnswersTheJourneysThatTheProviderBuilt()
        {
            string answer;
            Assert.Equal(HttpStatusCode.OK, Post("GetAvailability/", Request("MEL", "SYD", 1799654400000), out answer));

            Assert.Contains("\"Carrier\":\"MEL Airways\"", answer);
            // Expected times follow from the request: departure 1799654400000 plus 36000000 ms (10
            // hours) gives 1799690400000, and return 1800259200000 plus 39600000 ms (11 hours)
            // gives 1800298800000.
            Assert.Contains("\"DepartureTime\":\"\\/Date(1799690400000)\\/\"", answer);
            Assert.Contains("\"Carrier\":\"SYD Airways\"", answer);
            Assert.Contains("\"ArrivalTime\":\"\\/Date(1800298800000)\\/\"", answer);
        }

        [Fact]
        public void GetLastRequestsAnswersTheRequestsSentBeforeInOrder()
        {
            string first = Guid.NewGuid().ToString("N"), second = Guid.NewGuid().ToString("N");
            string answer;
            Post("GetAvailability/", Request(first, "SYD", 1799654400000), out answer);
            Post("GetAvailability/", Request(second, "SYD", 1799654400000), out answer);

            Assert.Equal(HttpStatusCode.OK, Post("GetLastRequests/", "{}", out answer));

            // Passes only if the first origin is present and earlier; a missing second gives an
            // upper bound of -1, which fails too.
            Assert.InRange(answer.IndexOf(first), 0, answer.IndexOf(second));
        }

        [Fact]
        public void GetAvailabilityAnswers400WithItsMessageWhenTheProviderFails()
        {
            string message = new ResourceManager("BookingService.Resources.Common", typeof(BookingService.BookingService).Assembly).GetString("Error_GettingAvailabilityRequest");
            string answer;

            Assert.Equal(HttpStatusCode.BadRequest, Post("GetAvailability/", Request("MEL", "SYD", 253402300799999), out answer));

            // The body is the resource message as a JSON string, so this matches only while the
            // message needs no JSON escaping.
            Assert.Equal("\"" + message + "\"", answer);
        }
    }
}
