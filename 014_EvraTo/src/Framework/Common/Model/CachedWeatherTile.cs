/*
 * Holds a weather bitmap together with its weather type, time, zoom level and tile coordinate, the
 * values that identify the tile.
 */
using System.Windows;
using System.Windows.Media.Imaging;

namespace EvraTo.Framework.Common.Model
{
    public class CachedWeatherTile
    {
        public string Id { get; set; }

        public WeatherTypeOpenWeather RequestedWeatherType { get; set; }

        public System.DateTime WeatherTime { get; set; }

        public int ZoomLevel { get; set; }

        public Point TileRef { get; set; }

        public BitmapImage WeatherBitmapImage { get; set; }
    }
}
