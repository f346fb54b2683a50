/*
 * Opens one FluoroskanFL session whose instrument modules are the command-line arguments, passing
 * a single PlatformServices object for every platform role, then prints each view-data entry as
 * key: value.
 */
#:project ../src/FluoroskanFL.csproj
// Plays the MIP platform's part for FluoroskanFL.
using Brimerel.MIP.Platform.Domain;
using Brimerel.MIP.Reader.Domain;
using Brimerel.MIP.Reader.FluoroskanFL.ApplicationServices;

var platform = new PlatformServices();
new ExecutionService(platform, platform, platform, platform, new ApplicationInformation());
var sessionService = new SessionService(platform, platform, platform);
var log = new ExecutionLog();
log.UserSettings["Unit"] = "RFU";
var session = new Session { Instrument = new Instrument { Modules = args } };
sessionService.Open(log, session);
foreach (var entry in session.ViewData)
{
    Console.WriteLine($"{entry.Key}: {entry.Value}");
}
