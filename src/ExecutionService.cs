using Brimerel.MIP.Platform.Domain;
using Brimerel.MIP.Reader.Domain;
using Brimerel.MIP.Reader.AscentBase.ApplicationServices;

namespace Brimerel.MIP.Reader.FluoroskanFL.ApplicationServices
{
    /// <summary>
    /// Execution service of FluoroskanFL, only for service injection.
    /// </summary>
    public class ExecutionService : AscentBase.ApplicationServices.ExecutionService
    {
        /// <summary>
        /// Public constructor
        /// </summary>
        /// <param name="engine">Execution engine</param>
        /// <param name="log">Log service</param>
        /// <param name="eventPublisher">Event Publisher service</param>
        /// <param name="authorization">Authorization service</param>
        /// <param name="appInfo">ApplicationInformation object</param>
        public ExecutionService(IExecutionEngine engine, ILog log, IEventPublisher eventPublisher, IAuthorization authorization, ApplicationInformation appInfo) 
            : base(engine, log, eventPublisher, authorization, appInfo)
        {       
        }
    }
}
