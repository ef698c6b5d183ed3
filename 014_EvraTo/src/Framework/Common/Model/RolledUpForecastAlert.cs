namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// The weather warnings of one vessel's voyage to one port, rolled up into one alert.
    /// WindWarning holds one "\n- Wind: ..." line per warning.
    /// </summary>
    public class RolledUpForecastAlert
    {
        public string VesselName { get; set; }

        public string Imo { get; set; }

        public string EndPortName { get; set; }

        public string WindWarning { get; set; }
    }
}
