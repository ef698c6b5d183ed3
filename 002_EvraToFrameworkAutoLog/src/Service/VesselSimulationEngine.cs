/*
 * Replays recorded pitch and roll extremes by walking the view model's InemoExtremes list. For
 * each neighbouring pair it pushes target angles, a shading range, easing modes and a duration
 * into that view model, then sleeps for the real time gap between the two readings. The current
 * position is kept in the view model's InemoIndex and is not reset here, so a second call carries
 * on from where the last one stopped. The calling thread is blocked for the sum of all the gaps,
 * and PlaybackFinished runs once the last pair is done.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using EvraTo.Framework.AutoLog.ViewModels.VesselSimulation;

namespace EvraTo.Framework.AutoLog.Service
{
    public class VesselSimulationEngine
    {
        readonly VesselSimulationViewModel _vesselSimulationViewModel;
        public VesselSimulationEngine(VesselSimulationViewModel vesselSimulationViewModel)
        {
            _vesselSimulationViewModel = vesselSimulationViewModel;
        }

        public void StartPlayback()
        {
            var extremes = _vesselSimulationViewModel.InemoExtremes;

            // The loop stops one short of the end because each step reads index + 1. With fewer
            // than two extremes the body never runs and PlaybackFinished is called straight away.
            for (; _vesselSimulationViewModel.InemoIndex < extremes.Count - 1; _vesselSimulationViewModel.InemoIndex++)
            {
                var index = _vesselSimulationViewModel.InemoIndex;

                // Use the difference in time between the two packets to control the movement
                var movementMs = (extremes[index + 1].ReceivedDateTime - extremes[index].ReceivedDateTime).TotalMilliseconds;

                // Builds an h:m:s string from the gap, so 1500 ms gives "0:0:1.5"; the invariant
                // culture keeps the decimal separator a dot on every locale.
                _vesselSimulationViewModel.VesselMovementDuration = "0:0:" + (movementMs / 1000).ToString(CultureInfo.InvariantCulture);

                _vesselSimulationViewModel.RollRotationAngle = extremes[index + 1].Roll;
                _vesselSimulationViewModel.PitchRotationAngle = extremes[index + 1].Pitch;

                // Only the current extreme is passed, wrapped in a one-element list.
                _vesselSimulationViewModel.UpdateVesselExtremes(new List<Common.Module.ViewModel.Vessel.AutoLogInemoextremeDetailsViewModel>() { extremes[index] });

                // Set graph shading
                _vesselSimulationViewModel.RollAngleFrom = extremes[index].Roll;
                _vesselSimulationViewModel.RollAngleTo = extremes[index + 1].Roll;

                _vesselSimulationViewModel.PitchAngleFrom = extremes[index].Pitch;
                _vesselSimulationViewModel.PitchAngleTo = extremes[index + 1].Pitch;

                // Both modes start each step as "None" and stay that way when either type is not
                // one of the four recognised names.
                _vesselSimulationViewModel.PitchEasingMode = "None";
                _vesselSimulationViewModel.RollEasingMode = "None";

                // Pitch to pitch eases pitch in and out; pitch to roll eases pitch in and roll
                // out; roll to roll eases roll in and out; roll to pitch eases roll in and pitch
                // out.
                switch (extremes[index].ExtremeType)
                {
                    case "MaxPitch":
                    case "MaxNegativePitch":
                        switch (extremes[index + 1].ExtremeType)
                        {
                            case "MaxPitch":
                            case "MaxNegativePitch":
                                {
                                    _vesselSimulationViewModel.PitchEasingMode = "EaseInOut";
                                    _vesselSimulationViewModel.RollEasingMode = "None";
                                    break;
                                }
                            case "MaxRoll":
                            case "MaxNegativeRoll":
                                {
                                    _vesselSimulationViewModel.PitchEasingMode = "EaseIn";
                                    _vesselSimulationViewModel.RollEasingMode = "EaseOut";
                                    break;
                                }
                        }
                        break;
                    case "MaxRoll":
                    case "MaxNegativeRoll":
                        switch (extremes[index + 1].ExtremeType)
                        {
                            case "MaxRoll":
                            case "MaxNegativeRoll":
                                {
                                    _vesselSimulationViewModel.PitchEasingMode = "";
                                    _vesselSimulationViewModel.RollEasingMode = "EaseInOut";
                                    break;
                                }
                            case "MaxPitch":
                            case "MaxNegativePitch":
                                {
                                    _vesselSimulationViewModel.PitchEasingMode = "EaseOut";
                                    _vesselSimulationViewModel.RollEasingMode = "EaseIn";
                                    break;
                                }

                        }
                        break;
                }

                _vesselSimulationViewModel.UpdatedPitchRoll += 1;
                _vesselSimulationViewModel.PlaybackShadingTo = extremes[index + 1].ReceivedDateTime;
                // The cast drops the fractional part, so a 1500.7 ms gap sleeps for 1500 ms.
                Thread.Sleep((int)movementMs);
            }

            _vesselSimulationViewModel.PlaybackFinished();
        }
    }
}
