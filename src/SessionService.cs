using Brimerel.MIP.Platform.Domain;
using Brimerel.MIP.Reader.Domain;
using Brimerel.MIP.Reader.AscentBase.Domain;

namespace Brimerel.MIP.Reader.FluoroskanFL.ApplicationServices
{
    /// <summary>
    /// Session service of FluoroskanFL
    /// </summary>
    public class SessionService : Reader.ApplicationServices.SessionService
    {
        /// <summary>
        /// Public constructor
        /// </summary>
        /// <param name="log">Log service</param>
        /// <param name="eventPublisher">Event Publisher service</param>
        /// <param name="authorization">Authorization service</param>
        public SessionService(ILog log, IEventPublisher eventPublisher, IAuthorization authorization)
            : base(log, eventPublisher, authorization)
        {
        }

        /// <summary>
        /// Fill viewdata with FluoroskanFL capability and user settings for both usecase (Static or workflow)
        /// </summary>
        /// <param name="log">Log service</param>
        /// <param name="session">Session</param>
        protected override void FillViewData(ExecutionLog log, Session session)
        {
            // The capability is rebuilt from the session's own instrument on every call, so the
            // view data always reflects the instrument bound to this session for both static and
            // workflow use.
            var instrumentCapability = new InstrumentCapability(session.Instrument);
            // The log fills the session's view data itself; this override only supplies the
            // FluoroskanFL capability.
            log.FillViewData(session, instrumentCapability);
        }
    }
}
