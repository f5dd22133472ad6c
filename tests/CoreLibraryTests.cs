/*
 * Checks the core utilities: configuration lookups and their fallbacks, the ServiceLocator's
 * registration rules, and that ExceptionLogger writes through Trace. The configuration values come
 * from the test run's configuration file.
 */
using System;
using System.Diagnostics;
using System.IO;
using CoreLibrary.Exceptions;
using CoreLibrary.Util;
using Xunit;

namespace Tests
{
    public class CoreLibraryTests
    {
        [Fact]
        public void ConfigurationTellsPresentMissingAndMalformedValues()
        {
            Assert.True(Configuration.GetBooleanConfigKey("Enabled"));
            // A missing boolean key reads as false, and a missing or malformed integer reads as
            // -1, so -1 can't be told apart from a stored -1.
            Assert.False(Configuration.GetBooleanConfigKey("Missing"));
            Assert.Equal(42, Configuration.GetIntConfigKey("Count"));
            Assert.Equal(-1, Configuration.GetIntConfigKey("Missing"));
            Assert.Equal(-1, Configuration.GetIntConfigKey("Malformed"));
            Assert.Equal("Data Source=bookings", Configuration.GetConnectionString("Bookings"));
            Assert.Null(Configuration.GetConnectionString("Missing"));
        }

        private interface IGreeter { }

        private class Greeter : IGreeter { }

        [Fact]
        public void ServiceLocatorResolvesWhatWasAddedAndRefusesTheRest()
        {
            Greeter greeter = new Greeter();
            ServiceLocator.Add<IGreeter, Greeter>(greeter);

            // Resolution is by the interface given to Add: the same instance comes back, a second
            // Add for that interface throws, and the concrete class alone can't be resolved.
            Assert.Same(greeter, ServiceLocator.Resolve<IGreeter>());
            Assert.Throws<ArgumentException>(() => ServiceLocator.Add<IGreeter, Greeter>(new Greeter()));
            Assert.Throws<ArgumentException>(() => ServiceLocator.Resolve<Greeter>());
        }

        [Fact]
        public void ExceptionLoggerRecordsTheException()
        {
            StringWriter written = new StringWriter();
            TextWriterTraceListener listener = new TextWriterTraceListener(written);
            // The listener is removed in finally so that later tests don't write into it; Flush
            // moves buffered text into the StringWriter before the check.
            Trace.Listeners.Add(listener);
            try
            {
                ExceptionLogger.Log(new InvalidOperationException("provider unreachable"));
                listener.Flush();
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }

            Assert.Contains("InvalidOperationException: provider unreachable", written.ToString());
        }
    }
}
