// Stand-in for the instrument control library's injector listing: the interfaces that the
// instrument model answers with, and the helper class that implements them.
using System.Collections.Generic;

namespace Agilent.RapidControl.DataInterfaces
{
    public interface IRCInjectorInfo
    {
        List<IRCInjectLocationType> InjectLocation { get; }
    }

    public interface IRCInjectLocationType
    {
        List<IRCInjectorDescription> InjectorDescriptions { get; }
    }

    public interface IRCInjectorDescription
    {
        string ID { get; set; }
        string Name { get; set; }
    }
}

namespace Agilent.Analytical.GC7890.DataHelper
{
    using Agilent.RapidControl.DataInterfaces;

    public class InjectorDescriptionHelper : IRCInjectorDescription
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }

    public class InjectLocationHelper : IRCInjectLocationType
    {
        private readonly List<IRCInjectorDescription> m_descriptions = new List<IRCInjectorDescription>();

        public List<IRCInjectorDescription> InjectorDescriptions
        {
            get
            {
                return m_descriptions;
            }
        }
    }

    public class InjectorInfoHelper : IRCInjectorInfo
    {
        private readonly List<IRCInjectLocationType> m_locations = new List<IRCInjectLocationType>();

        public List<IRCInjectLocationType> InjectLocation
        {
            get
            {
                return m_locations;
            }
        }
    }
}
