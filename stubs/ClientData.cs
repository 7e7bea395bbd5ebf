// Stand-in for the instrument client's data types: plain data that the host reads from the
// instrument and hands to the editor pages, readable and writable as XML.
namespace Agilent.Analytical.WS7890.Client
{
    public enum OnOffState
    {
        On,
        Off
    }

    // In the order of the tray editor's symbology list.
    public enum ALSBarcodeSymEnum
    {
        All,
        Code39,
        Code128,
        Matrix2of5,
        Standard2of5,
        Interleaved2of5,
        UPCA,
        EAN13,
        EAN8,
        UPCE
    }

    #region Fixed configuration
    public class ALSInfo
    {
        public ALSInjectorInfo FrontInjector { get; set; }
        public ALSInjectorInfo BackInjector { get; set; }
        public ALSTrayInfo Tray { get; set; }
    }

    public class ALSInjectorInfo
    {
        public bool Present { get; set; }
    }

    public class ALSTrayInfo
    {
        public bool BCRPresent { get; set; }
    }
    #endregion

    #region Variable configuration
    public class ALSVariableInfo
    {
        public ALSVariableInfoInjector FrontInjector { get; set; }
        public ALSVariableInfoInjector BackInjector { get; set; }
        public ALSVariableInfoTray Tray { get; set; }
    }

    public class ALSVariableInfoInjector
    {
        // Microlitres.
        public double SyringeSize { get; set; }
    }

    public class ALSVariableInfoTray
    {
        public ALSVariableInfoTrayBarcodeReader BarcodeReader { get; set; }
        public ALSVariableInfoTrayPeltierCooler PeltierCooler { get; set; }
        public double RackHeaterOffsetTemp { get; set; }
        public bool RackHeaterOffsetTempSpecified { get; set; }
        public double BarcodeHeaterOffsetTemp { get; set; }
        public bool BarcodeHeaterOffsetTempSpecified { get; set; }
    }

    public class ALSVariableInfoTrayBarcodeReader
    {
        public ALSBarcodeSymEnum BCRSymbol { get; set; }
        public OnOffState EnableChecksum { get; set; }
    }

    public class ALSVariableInfoTrayPeltierCooler
    {
        public bool Enable { get; set; }
        public double Setpoint { get; set; }
        public double OffsetTemp { get; set; }
    }
    #endregion

    #region Method
    public class ALSControl
    {
        public ALSTrayControl Tray { get; set; }
    }

    public class ALSTrayControl
    {
        public bool UseBarcodeReader { get; set; }
        public ALSTrayControlBCRHeating BCRHeating { get; set; }
        public ALSTrayControlMixing Mixing { get; set; }
    }

    public class ALSTrayControlBCRHeating
    {
        public bool Enable { get; set; }
        public double Setpt { get; set; }
        public uint Duration { get; set; }
    }

    public class ALSTrayControlMixing
    {
        public bool Enable { get; set; }
        public int Cycles { get; set; }
        public uint Time { get; set; }
        public int Speed { get; set; }
    }

    public class AuxTemperatureControl
    {
        public AuxTemperature Temperature { get; set; }
    }

    public class AuxTemperature
    {
        public double InitialValue { get; set; }
        public OnOffState State { get; set; }
    }

    public class MethodSupplement
    {
        public enum OverlappedInjectionMode
        {
            Off,
            OnImmediate,
            OnTimeDelayed
        }

        public string InjectorID { get; set; }
        public OverlappedInjectionMode overlappedInjectionMode;
        public double overlappedInjectionDelay;
    }
    #endregion
}
