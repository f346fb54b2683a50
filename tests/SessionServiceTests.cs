/*
 * Checks that one SessionService, opening two sessions in turn with the same ExecutionLog, fills
 * each session's Capability from that session's own instrument rather than from the first, while
 * the shared Unit setting reaches both.
 */
using Brimerel.MIP.Platform.Domain;
using Brimerel.MIP.Reader.Domain;
using Brimerel.MIP.Reader.FluoroskanFL.ApplicationServices;
using Xunit;

namespace Brimerel.MIP.Reader.FluoroskanFL.Tests
{
    public class SessionServiceTests
    {
        [Fact]
        public void OpenFillsEachSessionFromItsOwnInstrument()
        {
            var platform = new PlatformServices();
            var service = new SessionService(platform, platform, platform);
            var log = new ExecutionLog();
            log.UserSettings["Unit"] = "RFU";
            var first = new Session { Instrument = new Instrument { Modules = ["Fluorescence"] } };
            var second = new Session { Instrument = new Instrument { Modules = ["Luminescence", "Absorbance"] } };

            service.Open(log, first);
            service.Open(log, second);

            // The expected text for two modules is their names joined in order by a comma and a
            // space.
            Assert.Equal("Fluorescence", first.ViewData["Capability"].ToString());
            Assert.Equal("Luminescence, Absorbance", second.ViewData["Capability"].ToString());
            Assert.Equal("RFU", first.ViewData["Unit"]);
            Assert.Equal("RFU", second.ViewData["Unit"]);
        }
    }
}
