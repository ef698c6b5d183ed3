namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// The wind over one segment of the weather map: where it is, its force on the Beaufort
    /// scale and the direction it blows towards, in degrees.
    /// </summary>
    public class Wind
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public int SpeedBeaufort { get; set; }

        public double Direction { get; set; }
    }
}
