// A plain stand-in for the MIP platform that loads FluoroskanFL; it is not the platform.
using System.Collections.Generic;
using Brimerel.MIP.Platform.Domain;
using Brimerel.MIP.Reader.Domain;

namespace Brimerel.MIP.Platform.Domain
{
    public interface ILog
    {
    }

    public interface IEventPublisher
    {
    }

    public interface IAuthorization
    {
    }

    public class ApplicationInformation
    {
    }

    public class PlatformServices : ILog, IEventPublisher, IAuthorization, IExecutionEngine
    {
    }
}

namespace Brimerel.MIP.Reader.Domain
{
    public interface IExecutionEngine
    {
    }

    public class Instrument
    {
        public string[] Modules { get; set; }
    }

    public class Session
    {
        public Instrument Instrument { get; set; }

        public Dictionary<string, object> ViewData { get; } = new();
    }

    public class ExecutionLog
    {
        public Dictionary<string, object> UserSettings { get; } = new();

        public void FillViewData(Session session, object capability)
        {
            session.ViewData["Capability"] = capability;
            foreach (var setting in UserSettings)
            {
                session.ViewData[setting.Key] = setting.Value;
            }
        }
    }
}

namespace Brimerel.MIP.Reader.AscentBase.Domain
{
    public class InstrumentCapability
    {
        private readonly string[] modules;

        public InstrumentCapability(Instrument instrument)
        {
            modules = instrument.Modules;
        }

        public override string ToString()
        {
            return string.Join(", ", modules);
        }
    }
}

namespace Brimerel.MIP.Reader.ApplicationServices
{
    public abstract class SessionService
    {
        protected SessionService(ILog log, IEventPublisher eventPublisher, IAuthorization authorization)
        {
        }

        public void Open(ExecutionLog log, Session session)
        {
            FillViewData(log, session);
        }

        protected abstract void FillViewData(ExecutionLog log, Session session);
    }
}

namespace Brimerel.MIP.Reader.AscentBase.ApplicationServices
{
    public class ExecutionService
    {
        public ExecutionService(IExecutionEngine engine, ILog log, IEventPublisher eventPublisher, IAuthorization authorization, ApplicationInformation appInfo)
        {
        }
    }
}
