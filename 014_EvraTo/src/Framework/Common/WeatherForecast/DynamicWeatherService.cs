/*
 * Feeds weather overlay tiles to a virtualized map layer. For each request it turns the upper-left
 * corner and zoom into tile X/Y and picks a palette for the weather type. Then, on the UI
 * dispatcher, it loads the tile for WeatherTime, starts loading the tile three hours later, and
 * completes the request with one image at that corner. Tiles come from the OpenWeatherMap maps
 * API, tried twice, and are cached by type, tile, zoom and time. RefreshVisualizationLayer makes
 * the layer captured on the first request ask for its items again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.Common.WeatherForecast
{
    public class DynamicWeatherService : IMapItemsVirtualizationSource
    {
        /// <summary>
        /// Only the first request's layer is kept; a later request from another layer does not
        /// replace it.
        /// </summary>
        private bool firstRequest = true;
        /// <summary>
        /// Held weakly so the service does not keep the layer alive; the getter returns null once
        /// the layer has been collected.
        /// </summary>
        private WeakReference layer = null;
        /// <summary>
        /// WeatherTime is subtracted from this without time zone conversion, so its clock value is
        /// sent as if it were UTC.
        /// </summary>
        private readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0);
        private readonly string BeaufortPalette = "&palette=0:73CBFD;0.5:AEF1F9;1.6:96F7DC;3.4:96F7B4;5.5:6FF46F;8:73ED12;10.8:A4ED12;13.9:DAED12;17.2:EDC212;20.8:ED8F12;24.5:ED6312;28.5:ED2912;32.7:D5102D";
        private readonly string PressurePalette = "&palette=97000:8EB3B8;98000:8EB3B8;99000:8EB3B8;99500:B8B4B3;100000:45A7A6;100300:398393;100600:397693;100900:395B93;101500:3A7535;101900:9FA141;102200:AD8839;102500:AA55443;103000:5E3C51;110000:80233D";
        /// <summary>
        /// Only successful downloads are added and nothing removes them, so a failed tile is
        /// fetched again on a later request.
        /// </summary>
        private readonly ConcurrentBag<CachedWeatherTile> CachedWeatherTiles;

        private VisualizationLayer MyVisualizationLayer
        {
            get
            {
                return (layer != null && layer.IsAlive) ? layer.Target as VisualizationLayer : null;
            }
            set
            {
                layer = (value != null) ? new WeakReference(value) : null;
            }
        }

        public WeatherTypeOpenWeather RequestedWeatherType { get; set; }
        public DateTime WeatherTime { get; set; }

        public DynamicWeatherService()
        {
            CachedWeatherTiles = new ConcurrentBag<CachedWeatherTile>();
        }

        public void MapItemsRequest(object sender, MapItemsRequestEventArgs eventArgs)
        {
            if (firstRequest)
            {
                MyVisualizationLayer = eventArgs.Layer;
                firstRequest = false;
            }

            var mapTilewithWeather = new List<object>();
            // MinZoom is truncated to an int, which is used for both the tile maths and the cache
            // id.
            int zoomLevel = (int) eventArgs.MinZoom;
            // The tile comes from this corner alone, using the Web Mercator formula with each
            // coordinate rounded. For example, at zoom 2, longitude -90 gives X = 90 / 360 × 4 =
            // 1, and latitude 0 gives Y = (1 - 0) / 2 × 4 = 2.
            var upperLeft = eventArgs.UpperLeft;
            var lowerRight = eventArgs.LowerRight;

            if (RequestedWeatherType == WeatherTypeOpenWeather.None)
            {
                // With no weather type, the request completes at once with no items and nothing is
                // fetched.
                eventArgs.CompleteItemsRequest(new List<object>());
                return;
            }

            // Figure out which tile to load
            var tileRef = new Point
            {
                X = Math.Round((upperLeft.Longitude + 180.0d) / 360.0d * (1 << zoomLevel)),
                Y = Math.Round((1 - (Math.Log(Math.Tan(upperLeft.Latitude*Math.PI/180d) + 1/Math.Cos((upperLeft.Latitude * Math.PI/180d))))/Math.PI)/2 * (1 << zoomLevel))
            };

            // Choose the palette required
            string palette = string.Empty;
            // Any type other than WND, WS10 or APM leaves the palette empty, so no palette
            // parameter is added to the URL.
            if (RequestedWeatherType == WeatherTypeOpenWeather.WND || RequestedWeatherType == WeatherTypeOpenWeather.WS10)
            {
                palette = BeaufortPalette;
            }
            else if (RequestedWeatherType == WeatherTypeOpenWeather.APM)
            {
                palette = PressurePalette;
            }

            // Dispatcher.Invoke returns the lambda's Task at its first await. MapItemsRequest
            // therefore returns before the tile arrives, and the request is completed later on the
            // UI thread.
            System.Windows.Application.Current.Dispatcher.Invoke(new Func<Task>(async () =>
            {
                await LoadThisAndNextWeatherTiles(zoomLevel, tileRef, palette);

                // A tile that failed both attempts comes back as an empty frozen bitmap, so the
                // request still completes with one image.
                var weatherImage = GetCachedWeatherTile(zoomLevel, tileRef);
                var weatherTile = new Image
                {
                    Source = weatherImage,
                    Stretch = System.Windows.Media.Stretch.Fill
                };

                weatherTile.SetValue(MapLayer.LocationProperty, upperLeft);
                mapTilewithWeather.Add(weatherTile);

                eventArgs.CompleteItemsRequest(mapTilewithWeather);
            }));
        }

        public void RefreshVisualizationLayer()
        {
            if (MyVisualizationLayer != null)
            {
                // Run on UI thread
                Application.Current.Dispatcher.Invoke(() =>
                {
                    MyVisualizationLayer.RefreshVirtualSource();
                });
            }
        }

        private async Task LoadThisAndNextWeatherTiles(int zoomLevel, Point tileRef, string palette)
        {
            // The current tile is awaited; the three-hour-ahead tile is started but not awaited,
            // so it downloads without delaying this request.
            await LoadWeatherTile(zoomLevel, tileRef, WeatherTime, palette);
            LoadWeatherTile(zoomLevel, tileRef, WeatherTime.AddHours(3), palette);
        }

        private async Task LoadWeatherTile(int zoomLevel, Point tileRef, DateTime weatherTime, string palette)
        {
            var weatherTileId = GetWeatherTileId(zoomLevel, tileRef, weatherTime);
            // True when no cached tile has this id, including when the cache is empty; only then
            // is a download made.
            var existingWeatherTile = CachedWeatherTiles.All(x => x.Id != weatherTileId);
            if (existingWeatherTile)
            {
                var weatherImage = await GetWeatherTile(zoomLevel, tileRef, weatherTime, palette, retryIfFail: true);
                if (weatherImage != null)
                {
                    CachedWeatherTiles.Add(new CachedWeatherTile
                    {
                        Id = weatherTileId,
                        ZoomLevel = zoomLevel,
                        TileRef = tileRef,
                        RequestedWeatherType = RequestedWeatherType,
                        WeatherTime = weatherTime,
                        WeatherBitmapImage = weatherImage
                    });
                }
            }
        }

        private string GetWeatherTileId(int zoomLevel, Point tileRef, DateTime weatherTime)
        {
            // Parts are joined with separators, so different X/Y pairs always give different ids;
            // for example X=1,Y=23 gives "1_23" and X=12,Y=3 gives "12_3".
            return $"{this.RequestedWeatherType}_{tileRef.X}_{tileRef.Y}_{zoomLevel}_{weatherTime.ToString("yyyyMMddHHmm")}";
        }

        private BitmapImage GetCachedWeatherTile(int zoomLevel, Point tileRef)
        {
            // Looks up only the WeatherTime tile, the one LoadThisAndNextWeatherTiles awaits.
            string weatherTileId = GetWeatherTileId(zoomLevel, tileRef, WeatherTime);
            var existingCachedWeatherTile = CachedWeatherTiles.FirstOrDefault(x => x.Id == weatherTileId);
            if (existingCachedWeatherTile != null)
            {
                return existingCachedWeatherTile.WeatherBitmapImage;
            }
            else
            {
                var emptyBitmap = new BitmapImage();
                emptyBitmap.Freeze();
                return emptyBitmap;
            }
        }

        private async Task<BitmapImage> GetWeatherTile(int zoomLevel, Point tileRef, DateTime weatherTime, string palette, bool retryIfFail)
        {
            // Seconds since 1970 as a double, used as the date query value.
            var unixTime = (weatherTime - Epoch).TotalSeconds;

            // Format the URL
            var sb = new StringBuilder();
            sb.AppendFormat("http://maps.openweathermap.org/maps/2.0/weather/{0}/{1}/{2}/{3}?date={4}{5}&arrow_step=32&opacity=0.3&appid=YOUR_OPENWEATHERMAP_APP_ID", RequestedWeatherType, zoomLevel, tileRef.X, tileRef.Y, unixTime.ToString(), palette);

            HttpClient httpClient = new HttpClient(new HttpClientHandler { AutomaticDecompression = System.Net.DecompressionMethods.GZip });
            HttpRequestMessage request = new HttpRequestMessage { RequestUri = new Uri(sb.ToString()), Method = HttpMethod.Get };
            HttpResponseMessage responseMessage = null;

            try
            {
                responseMessage = await httpClient.SendAsync(request);
                // Any status other than 200 becomes an exception, so it takes the same logging and
                // retry path as a network failure.
                if (responseMessage.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    throw new Exception("Error from OWM: Status: [" + responseMessage.StatusCode + "], ReasonPhrase: [" + responseMessage.ReasonPhrase + "]");
                }

                var msg = await responseMessage.Content.ReadAsByteArrayAsync();
                // The bitmap reads from an in-memory copy of the body, which the response's
                // disposal in finally does not touch.
                var stream = new System.IO.MemoryStream(msg);

                var image = new BitmapImage();
                image.BeginInit();
                image.StreamSource = stream;
                image.EndInit();
                // Freezing makes the bitmap read-only and usable from threads other than the one
                // that created it.
                image.Freeze();
                return image;
            }
            catch (Exception e)
            {
                // Logging errors are swallowed so they cannot stop the retry below.
                try
                {
                    System.IO.File.AppendAllText("C:/Logs/OWM.txt", "\n" + DateTime.Now.ToString("HH:mm:ss") + "zoom: [" + zoomLevel.ToString() + "], X/Y: [" + tileRef.X.ToString() + "," + tileRef.Y.ToString() + "], weatherTime: [" + weatherTime.ToString("dd/MM/yy HH:mm") + "] retry? [" + retryIfFail.ToString() + "] " + e.Message);
                }
                catch (Exception)
                {
                }
                // Retry once
                if (retryIfFail)
                {
                    // The retry passes retryIfFail false, so a second failure falls through to
                    // return null.
                    var response = await GetWeatherTile(zoomLevel, tileRef, weatherTime, palette, retryIfFail: false);
                    return response;
                }
            }
            finally
            {
                // Runs only after the awaited retry finishes; the retry creates and disposes its
                // own client and request.
                responseMessage?.Dispose();
                request.Dispose();
                httpClient.Dispose();
            }

            return null;
        }
    }
}
