/*
 * Loads a vessel's roll and pitch extreme records for the chosen date range and plays them back as
 * an animated timeline. RefreshAsync stores the vessel id and clears the records, then
 * UpdateSimulation looks up the vessel's MMSI from its communications before fetching the records
 * for that MMSI. SetSliderControls turns the slider percentage into a current record index
 * (InemoIndex). Playback runs the simulation engine on its own thread, which pause, reset and
 * PlaybackFinished stop before restoring the button states. UpdateVesselPositionPlayback reads
 * InemoIndex to set the current angles, the latest extreme of each type and the angle range for
 * the next step.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Map;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Model.VesselDetails;
using System.Linq;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.AutoLog.ViewModels.VesselSimulation
{
    using System.Collections.ObjectModel;
    using System.Windows.Media.Media3D;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Model.Marine.VesselDetails;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Framework.Common.Module.ViewModel.Vessel;
    using EvratoAutoLogModel = EvraTo.Framework.AutoLog.Model;

    /// <summary> 
    /// View Model for Inemo Extremes Grid Data
    /// </summary> 
    public partial class VesselSimulationViewModel : BaseNavigationViewModel
    {
        #region Refresh Method

        /// <summary>
        /// Overrides base Refresh method to use parameter passed
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            // The cast needs a string or null; any other parameter type throws. The collection is
            // replaced before the await, so the previous vessel's records are not shown while the
            // new ones load.
            _vesselId = (string)parameter;
            InemoExtremes = new SpecialisedObservableCollection<AutoLogInemoextremeDetailsViewModel>();
            await UpdateSimulation();
        }

        /// <summary>
        /// Updates vessel simulation asynchronously
        /// </summary>
        private async Task UpdateSimulation()
        {
            // The busy flag is taken once here and released on both the missing-MMSI path and the
            // normal path.
            AddIsBusy();

            string mmsi = await GetVesselCommunicationsAsync();
            // GetVesselCommunicationsAsync returns an empty string when no matching communication
            // exists or when the lookup was cancelled, so both cases end here.
            if (string.IsNullOrWhiteSpace(mmsi))
            {
                this.VMService.DialogService.Alert("MMSI cannot be located for selected vessel. Please add a Vessel Communication of type MMSI Number to use this feature");
                RemoveIsBusy();
                return;
            }

            await UpdateInemoExtremes(mmsi);
            RemoveIsBusy();
        }

        /// <summary>
        /// Updates vessel inemo extremes asynchronously
        /// </summary>
        private async Task UpdateInemoExtremes(string mmsi)
        {
            // A default CancellationToken never signals cancellation, so the request always runs
            // to completion or failure.
            CancellationToken token = new CancellationToken();
            var request = new AutoLogINEMOExtremesRequest { FromDate = FromDate, ToDate = ToDate, Mmsi = mmsi };

            try
            {
                // Any failure from the request or from building the view models is caught below
                // and shown as an alert. On such a failure the slider is not recalculated.
                List<AutoLogInemoextremeDetails> vesselINEMOExtremes = await this.VMService.DataService.SSMarineAPI.GetAutoLogINEMOExtremes(request, token);
                // The existing collection is cleared and refilled rather than replaced, so
                // bindings to InemoExtremes stay attached.
                InemoExtremes.RemoveAll();
                InemoExtremes.AddRange(vesselINEMOExtremes.Select(x => new AutoLogInemoextremeDetailsViewModel(x, this.NavigationContext)));
                SetSliderControls();
            }
            catch(Exception e)
            {
                this.VMService.DialogService.Alert($"Error when retrieving VesselSimulation data: [{e.Message}]");
            }
        }

        /// <summary>
        /// Gets the vessel MMSI number from its communications
        /// </summary>
        private async Task<string> GetVesselCommunicationsAsync()
        {
            List<VesselCommunicationDetails> vesselCommunications = null;
            string mmsi = String.Empty;
            CancellationToken token = new CancellationToken();

            try
            {
                // Only cancellation is swallowed. In that case vesselCommunications stays null and
                // the method returns an empty string.
                vesselCommunications = await this.VMService.DataService.SSMarineAPI.GetVesselCommunications(_vesselId, token);
            }
            catch (OperationCanceledException) { }


            if (vesselCommunications != null && vesselCommunications.Any())
            {
                // Only the first communication with this type code is used, and any further
                // matches are ignored.
                var mmsiVesselCommunication = vesselCommunications.FirstOrDefault(x => x.CtyId == "MAIN15");
                if (mmsiVesselCommunication != null)
                {
                    // Spaces are stripped from the number, so "123 456 789" becomes "123456789".
                    mmsi = mmsiVesselCommunication.ComNumber.Replace(" ", "");
                }

            }

            return mmsi;
        }

        /// <summary>
        /// Maps SliderPlaybackValue (a percentage) onto the time span of the records and picks the
        /// record at or before that time. For example, with records from 10:00:00 to 10:10:00
        /// (600,000 ms) and a slider value of 50, the target is 10:05:00. InemoIndex then becomes
        /// the last record stamped at or before 10:05:00.
        /// </summary>
        private void SetSliderControls()
        {
            AutoLogInemoextremeDetailsViewModel firstInemoExtreme = InemoExtremes.FirstOrDefault();

            // With no records the slider and shading keep their previous values.
            if (firstInemoExtreme is null) return;

            // The shaded band runs from the first record to the record the slider points at.
            PlaybackShadingFrom = firstInemoExtreme.ReceivedDateTime;

            var fullTimeMilli = InemoExtremes.Last().ReceivedDateTime - InemoExtremes.First().ReceivedDateTime;
            var sliderTimeTranslation = firstInemoExtreme.ReceivedDateTime.AddMilliseconds(SliderPlaybackValue/100 * fullTimeMilli.TotalMilliseconds);
            // FindLastIndex runs over a copy sorted by time, so records that share a timestamp
            // resolve to the last of them.
            InemoIndex = InemoExtremes.OrderBy(o => o.ReceivedDateTime).ToList().FindLastIndex(x => x.ReceivedDateTime <= sliderTimeTranslation);

            PlaybackShadingTo = InemoExtremes[InemoIndex].ReceivedDateTime;

            // This shows the time left from the current record to the last one as h:m:s, unpadded.
            // The whole hours include days: a gap of 1 day and 2 hours shows as 26:0:0.
            SliderPlaybackDuration = ((int)(InemoExtremes[InemoExtremes.Count - 1].ReceivedDateTime - InemoExtremes[InemoIndex].ReceivedDateTime).TotalHours).ToString() + ":" + (InemoExtremes[InemoExtremes.Count - 1].ReceivedDateTime - InemoExtremes[InemoIndex].ReceivedDateTime).Minutes.ToString() + ":" + (InemoExtremes[InemoExtremes.Count - 1].ReceivedDateTime - InemoExtremes[InemoIndex].ReceivedDateTime).Seconds.ToString();
        }
        
        #endregion

        #region Perspective Camera Changed Method
        /// <summary>
        /// The camera sits at (CamX, CamY, CamZ) and looks along the negated position, so it always
        /// faces the origin. For example, a position of (10, 5, 0) looks along (-10, -5, 0).
        /// </summary>
        private void CameraPositionChanged()
        {
            PerspectiveCameraPosition = new Point3D(CamX, CamY, CamZ);
            PerspectiveCameraLookDirection = new Vector3D(-CamX, -CamY, -CamZ);
        }

        #endregion

        #region Show Roll Method

        /// <summary>
        /// Toggles the visibility of the roll display
        /// </summary>
        private void ShowRoll()
        {
            // These flip between fixed strings, so a value that is neither string becomes
            // "Visible" here and "Hide Roll" on the next line.
            ShowRollState = ShowRollState == "Visible" ? "Hidden" : "Visible";
            ShowRollButtonContent = ShowRollButtonContent == "Hide Roll" ? "Show Roll" : "Hide Roll";
        }

        #endregion

        #region Show Pitch Method

        /// <summary>
        /// Toggles the visibility of the pitch display
        /// </summary>
        private void ShowPitch()
        {
            // The same toggle as for roll: any value other than "Visible" or "Hide Pitch" becomes
            // "Visible" or "Hide Pitch".
            ShowPitchState = ShowPitchState == "Visible" ? "Hidden" : "Visible";
            ShowPitchButtonContent = ShowPitchButtonContent == "Hide Pitch" ? "Show Pitch" : "Hide Pitch";
        }

        #endregion

        #region Animation Methods

        /// <summary>
        /// Locks the slider and play button, then starts the engine from the current record. The
        /// slider value is recomputed from InemoIndex as a percentage of the whole span. For
        /// example, a record at 10:03 in a 10:00–10:10 range gives 30.
        /// </summary>
        private void AnimationPlayback()
        {
            IsSliderEnabled = false;
            IsPlaybackEnabled = false;
            IsPauseEnabled = true;
            IsResetEnabled = true;

            if (InemoExtremes.Any())
            {
                SliderPlaybackValue = (InemoExtremes[InemoIndex].ReceivedDateTime - InemoExtremes.First().ReceivedDateTime).TotalMilliseconds / ((InemoExtremes.Last().ReceivedDateTime - InemoExtremes.First().ReceivedDateTime).TotalMilliseconds) * 100;
            }

            // A new thread is created on each start. The field keeps it so that pause and finish
            // can stop it.
            _vesselSimulationEngineThread = new Thread(new ThreadStart(_vesselSimulationEngine.StartPlayback));
            _vesselSimulationEngineThread.Start();
        }

        private void AnimationPause()
        {
            if (InemoExtremes.Any())
            {
                // Saves the position reached during playback as a slider percentage, so that
                // resuming or dragging starts from there.
                SliderPlaybackValue = (InemoExtremes[InemoIndex].ReceivedDateTime - InemoExtremes.First().ReceivedDateTime).TotalMilliseconds / ((InemoExtremes.Last().ReceivedDateTime - InemoExtremes.First().ReceivedDateTime).TotalMilliseconds) * 100;
            }

            VesselMovementDuration = "0:0:0.5";

            IsSliderEnabled = true;
            IsPlaybackEnabled = true;
            IsPauseEnabled = false;
            IsResetEnabled = false;

            // The engine thread is aborted and the field cleared, so the next playback creates a
            // fresh thread.
            _vesselSimulationEngineThread.Abort();
            _vesselSimulationEngineThread = null;
        }

        private void AnimationReset()
        {
            IsSliderEnabled = false;
            IsPlaybackEnabled = true;
            IsPauseEnabled = false;
            IsResetEnabled = false;

            PlaybackFinished();
        }

        /// <summary>
        /// Shared end point for reset and for normal completion. Unlike AnimationReset, it leaves
        /// IsSliderEnabled as it is.
        /// </summary>
        public void PlaybackFinished()
        {
            IsPlaybackEnabled = true;
            IsPauseEnabled = false;
            IsResetEnabled = false;

            // The slider returns to 0, but the pose below is drawn from InemoIndex as it currently
            // stands, since InemoIndex is not recalculated here.
            SliderPlaybackValue = 0;

            UpdateVesselPositionPlayback();

            // The counter changes on every finish, so anything bound to it sees a new value each
            // time.
            AnimationComplete++;
            VesselMovementDuration = "0:0:0.5";
            // The null check lets this run when no playback thread is active, as happens on a
            // reset after a pause.
            if(_vesselSimulationEngineThread != null)
            {
                
                _vesselSimulationEngineThread.Abort();
            }
            _vesselSimulationEngineThread = null;
        }

        private void UpdateVesselPositionPlayback()
        {
            // Requires at least one record and an InemoIndex within range.
            UpdateVesselAngle(InemoExtremes[InemoIndex].Roll, InemoExtremes[InemoIndex].Pitch);

            // Collects the newest extreme of each type whose id does not exceed the current
            // record's id.
            List<AutoLogInemoextremeDetailsViewModel> latestVesselInemoExtremes = GetLatestINEMOExtremes(InemoExtremes[InemoIndex].AIEId);

            UpdateVesselExtremes(latestVesselInemoExtremes);

            // When the current record is the last one, the previous pair is used so that index + 1
            // stays in range. With a single record, both ends use that record.
            int inemoIndex = Math.Max(0, InemoIndex == InemoExtremes.Count - 1 ? InemoIndex - 1 : InemoIndex);
            int nextInemoIndex = Math.Min(inemoIndex + 1, InemoExtremes.Count - 1);

            RollAngleFrom = InemoExtremes[inemoIndex].Roll;
            RollAngleTo = InemoExtremes[nextInemoIndex].Roll;

            // Pitch is negated here, matching the sign flip in UpdateVesselAngle, so the range
            // uses the same convention as PitchRotationAngle.
            PitchAngleFrom = -InemoExtremes[inemoIndex].Pitch;
            PitchAngleTo = -InemoExtremes[nextInemoIndex].Pitch;
        }

        /// <summary>
        /// Sets the vessel rotation angles
        /// </summary>
        private void UpdateVesselAngle(double rollAngle, double pitchAngle)
        {
            RollRotationAngle = rollAngle;
            PitchRotationAngle = -pitchAngle;
        }

        /// <summary>
        /// Updates Vessel extremeties
        /// </summary>
        /// <param name="vesselNemoExtremes"></param>
        /// <returns></returns>
        public bool UpdateVesselExtremes(List<AutoLogInemoextremeDetailsViewModel> vesselNemoExtremes)
        {
            // Each extreme type is matched by its first occurrence. A type missing from the list
            // leaves its Max…Angle property at its previous value.
            var portRollAngle = vesselNemoExtremes.FirstOrDefault(x => x.ExtremeType == "MaxRoll");

            if (portRollAngle != null)
            {
                MaxPortRollAngle = portRollAngle.Roll;
            }

            var starBoardRollAngle = vesselNemoExtremes.FirstOrDefault(x => x.ExtremeType == "MaxNegativeRoll");

            if (starBoardRollAngle != null)
            {
                MaxStarboardRollAngle = starBoardRollAngle.Roll;
            }

            var sternPitchAngle = vesselNemoExtremes.FirstOrDefault(x => x.ExtremeType == "MaxNegativePitch");

            if (sternPitchAngle != null)
            {
                MaxSternPitchAngle = sternPitchAngle.Pitch;
            }

            var bowPitchAngle = vesselNemoExtremes.FirstOrDefault(x => x.ExtremeType == "MaxPitch");

            if (bowPitchAngle != null)
            {
                MaxBowPitchAngle = bowPitchAngle.Pitch;
            }

            // Populate Roll Table
            if (portRollAngle != null && starBoardRollAngle != null)
            {
                var rollDetails = new EvratoAutoLogModel.VesselMovementDetails();

                // The earlier of the two extremes becomes AngleFrom. For example, MaxRoll 12.34 at
                // 10:00:00 and MaxNegativeRoll -8.76 at 10:00:04.5 give From 12.3, To -8.8,
                // Duration 4.5, change 21.1 and rate 4.7.
                if (portRollAngle.ReceivedDateTime < starBoardRollAngle.ReceivedDateTime)
                {
                    rollDetails.AngleFrom = Math.Round(portRollAngle.Roll, 1);
                    rollDetails.AngleTo = Math.Round(starBoardRollAngle.Roll, 1);
                    rollDetails.Duration = Math.Round((starBoardRollAngle.ReceivedDateTime - portRollAngle.ReceivedDateTime).TotalSeconds, 1);
                }
                else
                {
                    rollDetails.AngleFrom = Math.Round(starBoardRollAngle.Roll, 1);
                    rollDetails.AngleTo = Math.Round(portRollAngle.Roll, 1);
                    rollDetails.Duration = Math.Round((portRollAngle.ReceivedDateTime - starBoardRollAngle.ReceivedDateTime).TotalSeconds, 1);
                }

                // The change is taken from the already-rounded angles, so it matches the figures
                // shown in the table.
                rollDetails.AngleChange = Math.Abs(rollDetails.AngleFrom - rollDetails.AngleTo);
                rollDetails.RateOfAngleChange = Math.Round(rollDetails.AngleChange / rollDetails.Duration, 1);
                // The table is replaced with a single row. When either roll extreme is missing,
                // the previous RollDetails stays.
                RollDetails = new ObservableCollection<EvratoAutoLogModel.VesselMovementDetails>
                                                {
                                                    rollDetails
                                                };
            }

            // Populate Pitch Table
            if (bowPitchAngle != null && sternPitchAngle != null)
            {
                // The same ordering and rounding as for roll, using the bow (MaxPitch) and stern
                // (MaxNegativePitch) extremes.
                var pitchDetails = new EvratoAutoLogModel.VesselMovementDetails();
                if (bowPitchAngle.ReceivedDateTime < sternPitchAngle.ReceivedDateTime)
                {
                    pitchDetails.AngleFrom = Math.Round(bowPitchAngle.Pitch, 1);
                    pitchDetails.AngleTo = Math.Round(sternPitchAngle.Pitch, 1);
                    pitchDetails.Duration = Math.Round((sternPitchAngle.ReceivedDateTime - bowPitchAngle.ReceivedDateTime).TotalSeconds, 1);
                }
                else
                {
                    pitchDetails.AngleFrom = Math.Round(sternPitchAngle.Pitch, 1);
                    pitchDetails.AngleTo = Math.Round(bowPitchAngle.Pitch, 1);
                    pitchDetails.Duration = Math.Round((bowPitchAngle.ReceivedDateTime - sternPitchAngle.ReceivedDateTime).TotalSeconds, 1);
                }

                pitchDetails.AngleChange = Math.Abs(pitchDetails.AngleFrom - pitchDetails.AngleTo);
                pitchDetails.RateOfAngleChange = Math.Round(pitchDetails.AngleChange / pitchDetails.Duration, 1);
                // When either pitch extreme is missing, the previous PitchDetails stays.
                PitchDetails = new ObservableCollection<EvratoAutoLogModel.VesselMovementDetails>
                                                {
                                                    pitchDetails
                                                };
            }

            // The result is true on every path, so callers learn nothing from it.
            return true;
        }

        /// <summary>
        /// Gets the latest roll and pitch extremes up to the given id
        /// </summary>
        /// <returns></returns>
        private List<AutoLogInemoextremeDetailsViewModel> GetLatestINEMOExtremes(int Id)
        {
            // Sorting by descending id makes each FirstOrDefault below return the highest id not
            // above Id. For example, MaxRoll records with ids 3, 7 and 12 and an Id of 10 yield id
            // 7.
            var inemoExtremes = InemoExtremes.OrderByDescending(o => o.AIEId).ToList();

            var latestVesselINEMOMeasurements = new List<AutoLogInemoextremeDetailsViewModel> {
                                                                                                inemoExtremes.FirstOrDefault(x => x.AIEId <= Id && x.ExtremeType == "MaxRoll"), // MaxRoll
                                                                                                inemoExtremes.FirstOrDefault(x => x.AIEId <= Id && x.ExtremeType == "MaxPitch"), //MaxPitch
                                                                                                inemoExtremes.FirstOrDefault(x => x.AIEId <= Id && x.ExtremeType == "MaxNegativeRoll"), // MinRoll
                                                                                                inemoExtremes.FirstOrDefault(x => x.AIEId <= Id && x.ExtremeType == "MaxNegativePitch")// MinPitch
                                                                                        };

            // We must ensure that no issues if one is missing
            latestVesselINEMOMeasurements.RemoveAll(x => x == null);

            // The list holds at most one entry per extreme type. The order does not matter because
            // UpdateVesselExtremes looks each one up by type.
            return latestVesselINEMOMeasurements;
        }

        #endregion
    }
}
