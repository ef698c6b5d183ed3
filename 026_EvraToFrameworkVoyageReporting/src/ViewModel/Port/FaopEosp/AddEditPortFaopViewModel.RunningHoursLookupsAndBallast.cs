/*
 * Builds the engine running-hours rows of a port FAOP/EOSP event, loads the weather lookups,
 * builds and checks the ballast rows, and keeps the comment-required state of running hours and
 * event details in step. GetRunningHourListAsync takes its rows from the saved event, from the ROB
 * summary, or, when neither has any, from GetNewRunningHoursListAsync, which asks the vessel
 * service for engine counts. Each weather lookup loader first clears its list and then fetches
 * only for the Weather event type. Ballast data flows from GetBallastTemplate into
 * SetBallastDetails, which merges in saved values and fills BallastRobList, which
 * ValidateBallastDetails then checks. BindSharedProperty copies the initial comment state both
 * ways and subscribes the two handlers that keep it current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Three sources are tried in order: NRS mode uses the saved rows as they are; an event
        /// with a PsfId and saved rows gets its previous hours from the ROB summary; an event
        /// without a PsfId takes the ROB summary's rows. Rows are changed in place, so the returned
        /// list is the same list object as its source. A null portEventDetails returns null.
        /// </summary>
        public async Task<List<PortEngineRunningHours>> GetRunningHourListAsync(PortEventDetailsViewModel portEventDetails, PortEventROBSummary portEventROBSummary, CancellationToken token)
        {
            // Stays null when no branch matches, which sends a non-null event to the default list
            // below.
            List<PortEngineRunningHours> runningHrsList = null;
            //for nrs mode
            if (_parameter != null && _parameter.IsNrsMode && portEventDetails != null)
            {
                // In NRS mode only the date is restamped; PreviousHours and Total are left as
                // saved. A null Entity or list leaves the default list to be built below.
                portEventDetails.Entity?.EngineRunningHours?.ForEach(obj =>
                {
                    obj.Date = portEventDetails.FromDate;
                });
                runningHrsList = portEventDetails.Entity?.EngineRunningHours;
            }
            else if (portEventDetails != null && !string.IsNullOrWhiteSpace(portEventDetails.PsfId)
                && portEventDetails.Entity != null && portEventDetails.Entity.EngineRunningHours != null && portEventDetails.Entity.EngineRunningHours.Any())
            {
                portEventDetails.Entity.EngineRunningHours.ForEach(obj =>
                {
                    // Rows are matched by PartName, and the first match wins. For example, a saved
                    // part whose ROB summary row has PreviousHours 1200 gets 1200, while a saved
                    // part with no matching summary row gets 0.
                    var runningHour = portEventROBSummary != null && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any() ?
                                       portEventROBSummary.RunningHours.FirstOrDefault(prevHrs => prevHrs.PartName == obj.PartName) : null;
                    obj.PreviousHours = runningHour?.PreviousHours ?? 0;
                    // Total keeps its saved value; only a null Total becomes 0.
                    obj.Total = obj.Total ?? 0;
                    obj.Date = portEventDetails.FromDate;
                });
                runningHrsList = portEventDetails.Entity.EngineRunningHours;
            }
            else if (portEventDetails != null && string.IsNullOrWhiteSpace(portEventDetails.PsfId) && portEventROBSummary != null
                && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any())
            {
                // These are the ROB summary's own rows, so restamping the date and zero-filling
                // nulls also changes portEventROBSummary.
                portEventROBSummary.RunningHours.ForEach(obj =>
                {
                    obj.Date = portEventDetails.FromDate;
                    obj.PreviousHours = obj.PreviousHours ?? 0;
                    obj.Total = obj.Total ?? 0;
                });
                runningHrsList = portEventROBSummary.RunningHours;
            }

            //as no previous values are present hence getting default list of running hours according to engine counts.
            if (portEventDetails != null && (runningHrsList == null || !runningHrsList.Any()))
            {
                // Also reached in NRS mode when the event has no Entity or no saved rows, and when
                // the chosen source list is empty.
                runningHrsList = await GetNewRunningHoursListAsync(portEventDetails.VesId, portEventDetails.PosId, token);
            }

            return runningHrsList;
        }

        /// <summary>
        /// Builds one zeroed row per engine unit, type by type. For example, MainEngineCount 2 and
        /// DieselGeneratorCount 3 give the main engine prefix with 1 and 2, then the diesel
        /// generator prefix with 1, 2 and 3. The Date comes from the PortEventDetails property.
        /// Returns null when the count call is cancelled or returns null.
        /// </summary>
        private async Task<List<PortEngineRunningHours>> GetNewRunningHoursListAsync(string vesselId, string posId, CancellationToken token)
        {
            EnginesAndGeneratorCount response = null;
            // The finally block below removes this busy mark even when the call is cancelled or
            // throws.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetEnginesAndGeneratorCount(vesselId, token);
            }
            catch (OperationCanceledException)
            {
                //Ignored 
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves response null, so the method returns null and
            // GetRunningHourListAsync returns null too.
            if (response != null)
            {
                var runningHrsList = new List<PortEngineRunningHours>();
                // prefixes and counts below are parallel arrays paired by index, so both must keep
                // the same order and length or rows get the wrong names.
                var partNamePrefixs = new[] { VoyageEngineType.MainEngine.GetKeyValue<VoyageEngineType>(), VoyageEngineType.DieselGenerator.GetKeyValue<VoyageEngineType>(), VoyageEngineType.ShaftGenerator.GetKeyValue<VoyageEngineType>(), VoyageEngineType.TurboGenerator.GetKeyValue<VoyageEngineType>(),
                VoyageEngineType.FreshWaterEngineGenerator.GetKeyValue<VoyageEngineType>(),VoyageEngineType.BoilerEngineGenerator.GetKeyValue<VoyageEngineType>(), VoyageEngineType.IncinerationGeneratorEngine.GetKeyValue<VoyageEngineType>() };
                var counts = new[] { response.MainEngineCount, response.DieselGeneratorCount, response.ShaftGeneratorCount, response.TurboGeneratorCount, response.FreshWaterGeneratorCount , response.BoilerGeneratorCount , response.IncinerationGeneratorCount};

                for (int i = 0; i < counts.Length; i++)
                {
                    // A count of zero or below adds no rows for that engine type.
                    for (int j = 0; j < counts[i]; j++)
                    {
                        runningHrsList.Add(new PortEngineRunningHours() { PartName = partNamePrefixs[i] + (j + 1), PreviousHours = 0, Total = 0, PosId = posId, VesselId=vesselId , Date=PortEventDetails.FromDate});
                    }
                }
                return runningHrsList;
            }
            return null;
        }

        /// <summary>
        /// Every lookup loader here works the same way. Clearing the list first means a non-Weather
        /// event shows no list left over from before. A cancelled call or an empty response leaves
        /// the list null.
        /// </summary>
        private async Task SetWindForceLookupAsync(string ppfId, CancellationToken token)
        {
            WindForceList = null;
            if (!string.IsNullOrWhiteSpace(ppfId) && string.Equals(ppfId, PortEventType.Weather.GetKeyValue<PortEventType>()))
            {
                List<WindForce> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);
                }
                catch (OperationCanceledException)
                {
                    //Ignored 
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    // The response is copied into a new list before it is exposed.
                    WindForceList = new List<WindForce>(response);
                }
            }
        }
        /// <summary>
        /// Method to set wind, swell and current direction list
        /// </summary>
        /// <param name="ppfId"></param>
        private async Task SetDirectionLookupAsync(string ppfId, CancellationToken token)
        {
            // All three direction lists are cleared together and filled together from one call.
            SwellDirectionList = null;
            WindDirectionList = null;
            CurrentList = null;
            if (!string.IsNullOrWhiteSpace(ppfId) && string.Equals(ppfId, PortEventType.Weather.GetKeyValue<PortEventType>()))
            {
                List<VesselDirection> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetDirectionLookup(token);
                }
                catch (OperationCanceledException)
                {
                    //Ignored 
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    // Each list gets its own copy of the same response, so changing the entries of
                    // one list leaves the others as they are; the direction items themselves are
                    // shared.
                    SwellDirectionList = new List<VesselDirection>(response);
                    WindDirectionList = new List<VesselDirection>(response);
                    CurrentList = new List<VesselDirection>(response);
                }
            }
        }
        /// <summary>
        /// Method to set WavesList
        /// </summary>
        /// <param name="ppfId"></param>
        private async Task SetWavesListAsync(string ppfId, CancellationToken token)
        {
            WavesList = null;
            if (!string.IsNullOrWhiteSpace(ppfId) && string.Equals(ppfId, PortEventType.Weather.GetKeyValue<PortEventType>()))
            {
                List<Lookup> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetWavePositionLookup(token);
                }
                catch (OperationCanceledException)
                {
                    //Ignored 
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    WavesList = new List<Lookup>(response);
                }
            }
        }
        /// <summary>
        /// Method to set SwellLengthList
        /// </summary>
        /// <param name="ppfId"></param>
        private async Task SetSwellLengthLookupAsync(string ppfId, CancellationToken token)
        {
            SwellLengthList = null;
            if (!string.IsNullOrWhiteSpace(ppfId) && string.Equals(ppfId, PortEventType.Weather.GetKeyValue<PortEventType>()))
            {
                List<SwellLength> response = null;
                AddIsBusy();
                try
                {
                    // The call and its busy handling follow the same pattern as the other weather
                    // lookups.
                    response = await VMService.DataService.VesselServiceCoreAPI.GetSwellLengthLookup(token);
                }
                catch (OperationCanceledException)
                {
                    //Ignored
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    SwellLengthList = new List<SwellLength>(response);
                }
            }
        }

        /// <summary>
        /// Method to set SwellHeightList
        /// </summary>
        /// <param name="ppfId"></param>
        private async Task SetGetSwellHeightListAsync(string ppfId, CancellationToken token)
        {
            SwellHeightList = null;
            if (!string.IsNullOrWhiteSpace(ppfId) && string.Equals(ppfId, PortEventType.Weather.GetKeyValue<PortEventType>()))
            {
                List<SwellHeight> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetSwellHeightLookup(token);
                }
                catch (OperationCanceledException)
                {
                    //Ignored
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    SwellHeightList = new List<SwellHeight>(response);
                }
            }
        }

        /// <summary>
        /// One row per BallastType member, in enum order. Each row uses the
        /// QuantityAtDischargeBerth attribute and has no PpeId or Value until SetBallastDetails
        /// fills them in.
        /// </summary>
        private List<PortEventAttributeDetail> GetBallastTemplate()
        {
            var ballastRobTypes = new List<PortEventAttributeDetail>();
            foreach (var ballastType in Enum.GetValues(typeof(BallastType)).OfType<BallastType>()
                .Select(attribute => attribute.GetKeyValue<BallastType>()))
            {
                ballastRobTypes.Add(new PortEventAttributeDetail
                {
                    RobTypeId = ballastType,
                    AttributeId = BallastBreakDownAttribute.QuantityAtDischargeBerth.GetKeyValue<BallastBreakDownAttribute>(),
                });
            }
            // When the view cannot be edited, every ballast row is made read-only.
            if (!CanEditView)
            {
                ballastRobTypes.ForEach(obj => obj.IsReadOnly = true);
            }

            return ballastRobTypes;
        }

        /// <summary>
        /// Saved values are overlaid onto the template. The first saved row with the same
        /// AttributeId and RobTypeId supplies PpeId and Value, a template row with no match stays
        /// empty, and a saved row with no template row is dropped. Rows are appended to whatever
        /// BallastRobList already holds, and BallastRobList must be non-null whenever the template
        /// has rows.
        /// </summary>
        private void SetBallastDetails(List<PortEventAttributeDetail> eventDetailsTemplate, List<PortEventAttributeDetail> eventListDetails)
        {
            if (eventDetailsTemplate != null && eventDetailsTemplate.Any() && eventListDetails != null && eventListDetails.Any())
            {
                eventDetailsTemplate.ForEach(template =>
                {
                    var newObj = eventListDetails.FirstOrDefault(currentDetail => template.AttributeId == currentDetail.AttributeId
                                                   && template.RobTypeId == currentDetail.RobTypeId);
                    if (newObj != null)
                    {
                        template.PpeId = newObj.PpeId;
                        template.Value = newObj.Value;
                    }
                });
            }
            if (eventDetailsTemplate != null && eventDetailsTemplate.Any())
            {
                this.BallastRobList.AddRange(eventDetailsTemplate.Select(obj => new BallastDetailViewModel()
                {
                    Title = GetBallastTypeDescription(obj.RobTypeId),
                    PortEventAttributeDetail = new PortEventAttributeDetailViewModel(obj, NavigationContext),
                    IsEospFaopModeEnable=true
                }));                
            }
        }

        /// <summary>
        /// Returns the description of the first breakdown whose Identifier equals attributeId, or
        /// null when the list is missing or has no match. The comparison uses static object Equals.
        /// </summary>
        private string GetBallastBreakDownAttributeDescription(string attributeId)
        {
            return _ballastBreakDowns != null && _ballastBreakDowns.Any(breakDown => Equals(breakDown.Identifier, attributeId))
                ? _ballastBreakDowns.First(breakDown => Equals(breakDown.Identifier, attributeId)).Description
                : null;
        }

        private string GetBallastTypeDescription(string robTypeId)
        {
            // Same lookup as above, over _ballastTypes by RobTypeId.
            return _ballastTypes != null && _ballastTypes.Any(breakDown => Equals(breakDown.Identifier, robTypeId))
                ? _ballastTypes.First(breakDown => Equals(breakDown.Identifier, robTypeId)).Description
                : null;
        }

        /// <summary>
        /// Returns false for a null or empty list. Otherwise it combines every row's Validate
        /// result, skipping rows that have no detail. Because &amp;= does not short-circuit,
        /// Validate runs on every row even after one fails.
        /// </summary>
        private bool ValidateBallastDetails()
        {
            var valid = BallastRobList != null && BallastRobList.Any();
            if (valid)
            {
                foreach (var item in BallastRobList)
                {
                    if (item.PortEventAttributeDetail != null)
                    {
                        valid &= item.PortEventAttributeDetail.Validate();
                    }
                }
            }
            return valid;
        }

        /// <summary>
        /// This method is to assign properties to common.
        /// </summary>
        private void BindSharedProperty()
        {
            // Running hours make comments mandatory only while the event comment is empty. The
            // event's IsCommentsRequired is copied from the running hours list, and the handlers
            // below keep both values current.
            if (PortEventDetails != null && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(PortEventDetails.Comment);
            }

            if (RunningHours != null && RunningHours.RunningHoursList != null && PortEventDetails != null)
            {
                PortEventDetails.IsCommentsRequired = RunningHours.RunningHoursList.IsCommentsRequired;
            }

            if (RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.IsCommentsRequiredChanged += OnIsCommentsRequiredChanged;
            }

            if (PortEventDetails != null)
            {
                PortEventDetails.CommentChanged += OnCommentChanged;
            }
        }
        private void OnCommentChanged(object sender, EventArgs e)
        {
            // Events raised by any other sender type fail the cast and are ignored.
            PortEventDetailsViewModel portEventDetailsViewModel = sender as PortEventDetailsViewModel;
            //if previously checked true(comments required) based on that updating the running hours list comment mandatory
            if (portEventDetailsViewModel != null && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(portEventDetailsViewModel.Comment);
            }
        }
        private void OnIsCommentsRequiredChanged(object sender, System.EventArgs e)
        {
            // Only a running hour collection sender passes its IsCommentsRequired value through to
            // the event details.
            if (sender is Data.PortRunningHourCollectionViewModel)
            {
                var runningHourCollection = sender as Data.PortRunningHourCollectionViewModel;
                if (this.PortEventDetails != null)
                {
                    this.PortEventDetails.IsCommentsRequired = runningHourCollection.IsCommentsRequired;
                }
            }
        }
    }
}
