/*
 * Requires implementers to expose a slider's playback position and its maximum as settable
 * integers.
 */
namespace EvraTo.Framework.Common.WeatherForecast
{
	public interface ISimulationViewModel
	{
		int SliderPlaybackValue { get; set; }

		int SliderMaximumValue { get; set; }
	}
}
