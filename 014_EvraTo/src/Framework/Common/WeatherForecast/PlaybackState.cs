/*
 * Lists three playback states; Stopped is 0, so it is the default value.
 */
namespace EvraTo.Framework.Common.WeatherForecast
{
	public enum PlaybackState
	{
		Stopped,
		Playing,
		Paused
	}
}
