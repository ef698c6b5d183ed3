/*
 * Names weather measures by short codes, each with a readable Description label; None is 0 and the
 * default.
 */
using System.ComponentModel;

namespace EvraTo.Framework.Common.Model
{
    public enum WeatherTypeOpenWeather
    {
        [Description("None")]
        None,
        [Description("Wind Speed")]
        WS10,
        [Description("Wind Speed Dir")]
        WND,
        [Description("Atmospheric Pressure")]
        APM,
        [Description("Air Temperature")]
        TA2,
        [Description("CloudCover")]
        CL
    }
}
