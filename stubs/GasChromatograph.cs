// Stand-in for the host program's instrument model: plain data that the host reads from the
// instrument and hands to the editor pages, readable and writable as XML with XmlSerializer.
using System.Collections.Generic;
using System.Xml.Serialization;

using Agilent.Analytical.GC7890.DataHelper;
using Agilent.Analytical.WS7890.Client;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class GasChromatograph
    {
        public AutoSampler ALS { get; set; }
        public ALSControl SamplerMethod { get; set; }
        public ContextualMethod ContextualMethod { get; set; }
        public List<AuxHeater> AuxHeaters { get; set; }

        [XmlIgnore]
        public ALSInfo SamplerConfiguration
        {
            get
            {
                return null == ALS ? null : ALS.AlsConfiguration;
            }
        }

        /// <summary>
        /// The i-th aux heater, or null where there is none.
        /// </summary>
        public AuxHeater AuxAt(int index)
        {
            return null != AuxHeaters && index >= 0 && index < AuxHeaters.Count ? AuxHeaters[index] : null;
        }

        /// <summary>
        /// Lists an injection location for each tower that is present.
        /// </summary>
        public void GetInjectorInfo(out IRCInjectorInfo injectorInfo)
        {
            InjectorInfoHelper info = new InjectorInfoHelper();
            ALSInfo config = SamplerConfiguration;
            if (null != config)
            {
                AddTower(info, config.FrontInjector, "FRONT", "Front");
                AddTower(info, config.BackInjector, "BACK", "Back");
            }
            injectorInfo = info;
        }

        private static void AddTower(InjectorInfoHelper info, ALSInjectorInfo tower, string id, string name)
        {
            if (null != tower && tower.Present)
            {
                InjectLocationHelper location = new InjectLocationHelper();
                location.InjectorDescriptions.Add(new InjectorDescriptionHelper { ID = id, Name = name });
                info.InjectLocation.Add(location);
            }
        }
    }

    public class AutoSampler
    {
        public ALSInfo AlsConfiguration { get; set; }
        public ALSVariableInfo AlsVariableConfiguration { get; set; }

        public bool HasRoverTray()
        {
            return null != AlsConfiguration && null != AlsConfiguration.Tray;
        }
    }

    public class AuxHeater
    {
        public AuxTemperatureControl MethodAuxT { get; set; }
    }

    public class ContextualMethod
    {
        public MethodSupplement supplement;
    }
}
