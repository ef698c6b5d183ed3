/*
 * Loads the weather lookup lists, builds and fills the ballast rows, validates the child sections
 * and collects their new or changed records for saving. Each lookup loader first clears its lists.
 * It fetches data only when the event id equals the key of PortEventType.End, holds the busy
 * indicator during the service call, ignores cancellation and assigns only non-empty results.
 * Ballast rows come from a template with one entry per BallastType, which is then filled from
 * saved details. BindSharedProperty links the comment state of PortEventDetails and the
 * running-hours collection, in both directions, through events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopConsumptionViewModel : BaseNavigationViewModel
    {
        #region Private Methods
        #region Look up
        /// <summary>
        /// Loads the swell direction, wind direction and current lists from one direction lookup
        /// call. Each list gets its own copy of the response, so the three lists are separate
        /// instances.
        /// </summary>
        private async Task SetDirectionLookupAsync(string ppfId, CancellationToken token)
        {
            // The lists are cleared before any check, so a non-End event or a failed or cancelled
            // load leaves them null rather than holding earlier values.
            SwellDirectionList = null;
            WindDirectionList = null;
            CurrentList = null;
            // Only the End event key loads lookups. A null, blank or any other id leaves the lists
            // null.
            if (!string.IsNullOrWhiteSpace(ppfId) && string.Equals(ppfId, EnumsHelper.GetKeyValue(PortEventType.End)))
            {
                List<VesselDirection> response = null;
                // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy
                // indicator is released even when the call throws or is cancelled.
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetDirectionLookup(token);
                }
                catch (System.OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // After a cancellation the response is still null, so nothing is assigned.
                // Exceptions other than OperationCanceledException propagate once the finally
                // block has run.
                if (response != null && response.Any())
                {
                    SwellDirectionList = new List<VesselDirection>(response);
                    WindDirectionList = new List<VesselDirection>(response);
                    CurrentList = new List<VesselDirection>(response);
                }
            }
        }

        /// <summary>
        /// Follows the same clear, End-only, busy and cancellation pattern as
        /// SetDirectionLookupAsync, for the wave position lookup.
        /// </summary>
        private async Task SetWavesListAsync(string ppfId, CancellationToken token)
        {
            WavesList = null;
            if (!string.IsNullOrWhiteSpace(ppfId) && string.Equals(ppfId, EnumsHelper.GetKeyValue(PortEventType.End)))
            {
                List<Lookup> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetWavePositionLookup(token);
                }
                catch (System.OperationCanceledException)
                {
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
        /// Follows the same pattern for the swell length lookup. An empty response leaves
        /// SwellLengthList null.
        /// </summary>
        private async Task SetSwellLengthLookupAsync(string ppfId, CancellationToken token)
        {
            SwellLengthList = null;
            if (!string.IsNullOrWhiteSpace(ppfId) && string.Equals(ppfId, EnumsHelper.GetKeyValue(PortEventType.End)))
            {
                List<SwellLength> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetSwellLengthLookup(token);
                }
                catch (System.OperationCanceledException)
                {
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
        /// Follows the same pattern for the swell height lookup. An empty response leaves
        /// SwellHeightList null.
        /// </summary>
        private async Task SetGetSwellHeightListAsync(string ppfId, CancellationToken token)
        {
            SwellHeightList = null;
            if (!string.IsNullOrWhiteSpace(ppfId) && string.Equals(ppfId, EnumsHelper.GetKeyValue(PortEventType.End)))
            {
                List<SwellHeight> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetSwellHeightLookup(token);
                }
                catch (System.OperationCanceledException)
                {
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
        /// Builds one Quantity entry per BallastType value, in the order Enum.GetValues returns
        /// them. For example, an enum with three ballast types yields three entries, each with its
        /// type's key as RobTypeId.
        /// </summary>
        private List<PortEventAttributeDetail> GetBallastTemplate()
        {
            var templates = new List<PortEventAttributeDetail>();
            foreach (var robType in Enum.GetValues(typeof(BallastType)).OfType<BallastType>().Select(attribute => attribute.GetKeyValue()))
            {
                templates.Add(new PortEventAttributeDetail
                {
                    RobTypeId = robType,
                    AttributeId = BallastBreakDownAttribute.Quantity.GetKeyValue(),
                });
            }
            // When the view cannot be edited, every template entry is made read-only before any
            // rows are built from it.
            if (!CanEditView)
            {
                templates.ForEach(obj => obj.IsReadOnly = true);
            }
            return templates;
        }

        /// <summary>
        /// Fills each template entry's PpeId and Value from the saved detail with the same
        /// attribute and rob type. It then appends one BallastDetailViewModel per template entry to
        /// BallastRobList. The list is appended to, not cleared.
        /// </summary>
        private void SetBallastDetails(List<PortEventAttributeDetail> eventDetailsTemplate, List<PortEventAttributeDetail> eventListDetails)
        {
            // With null or empty saved details this merge is skipped, but the template rows are
            // still added below with their default values.
            if (eventDetailsTemplate != null && eventDetailsTemplate.Any() && eventListDetails != null && eventListDetails.Any())
            {
                eventDetailsTemplate.ForEach(template =>
                {
                    // If several saved details share the same attribute and rob type, only the
                    // first is used. Template entries with no match keep a blank PpeId, which
                    // GetBallastList later treats as new.
                    var detail = eventListDetails.FirstOrDefault(currentDetail => template.AttributeId == currentDetail.AttributeId && template.RobTypeId == currentDetail.RobTypeId);
                    if (detail != null)
                    {
                        template.PpeId = detail.PpeId;
                        template.Value = detail.Value;
                    }
                });
            }
            if (eventDetailsTemplate != null && eventDetailsTemplate.Any())
            {
                BallastRobList.AddRange(eventDetailsTemplate.Select(obj => new BallastDetailViewModel
                {
                    Title = GetBallastTypeDescription(obj.RobTypeId),
                    PortEventAttributeDetail = new PortEventAttributeDetailViewModel(obj, NavigationContext),
                    IsEospFaopModeEnable = true
                }));
            }
        }

        /// <summary>
        /// Returns the Description of the first breakdown whose Identifier equals attributeId. It
        /// returns null when _ballastBreakDowns is null or holds no match.
        /// </summary>
        private string GetBallastBreakDownAttributeDescription(string attributeId)
        {
            return _ballastBreakDowns == null || !_ballastBreakDowns.Any(breakDown => Equals(breakDown.Identifier, attributeId)) ? null : _ballastBreakDowns.First(breakDown => Equals(breakDown.Identifier, attributeId)).Description;
        }

        /// <summary>
        /// Gives the ballast row titles: the Description of the first ballast type whose Identifier
        /// equals robTypeId, or null when _ballastTypes is null or has no match.
        /// </summary>
        private string GetBallastTypeDescription(string robTypeId)
        {
            return _ballastTypes == null || !_ballastTypes.Any(breakDown => Equals(breakDown.Identifier, robTypeId)) ? null : _ballastTypes.First(breakDown => Equals(breakDown.Identifier, robTypeId)).Description;
        }

        /// <summary>
        /// Returns false when BallastRobList is null or empty. Otherwise every row that has a
        /// PortEventAttributeDetail is validated, and rows without one are skipped.
        /// </summary>
        private bool ValidateBallastDetails()
        {
            var areValidDetails = BallastRobList != null && BallastRobList.Any();
            if (areValidDetails)
            {
                foreach (var detail in BallastRobList)
                {
                    if (detail.PortEventAttributeDetail != null)
                    {
                        // Validate() is called before the && check, so every row is validated even
                        // after one fails and each row can show its own errors.
                        areValidDetails = detail.PortEventAttributeDetail.Validate() && areValidDetails;
                    }
                }
            }
            return areValidDetails;
        }

        /// <summary>
        /// First copies the current state each way. The comments-mandatory check stays enabled only
        /// while the event comment is blank, and PortEventDetails.IsCommentsRequired mirrors the
        /// running-hours flag. It then subscribes handlers to keep both in step. Each call adds
        /// another subscription without removing earlier ones.
        /// </summary>
        private void BindSharedProperty()
        {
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

        /// <summary>
        /// Re-evaluates the comments-mandatory check when the comment changes. Senders that are not
        /// a PortEventDetailsViewModel are ignored.
        /// </summary>
        private void OnCommentChanged(object sender, System.EventArgs e)
        {
            var model = sender as PortEventDetailsViewModel;
            if (model != null && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(model.Comment);
            }
        }

        /// <summary>
        /// Copies IsCommentsRequired from the running-hours collection into PortEventDetails. It
        /// only acts when the sender is a PortRunningHourCollectionViewModel.
        /// </summary>
        private void OnIsCommentsRequiredChanged(object sender, System.EventArgs e)
        {
            var collection = sender as PortRunningHourCollectionViewModel;
            if (collection != null && PortEventDetails != null)
            {
                PortEventDetails.IsCommentsRequired = collection.IsCommentsRequired;
            }
        }

        #endregion 

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns false without validating anything when a child section, the running-hours list
        /// or the ballast rows are missing or empty.
        /// </summary>
        public bool ValidateChildObjects()
        {
            var areValidObjects = FreshWater != null && WasteRob != null && LubeOil != null && RunningHours != null && RunningHours.RunningHoursList != null && BallastRobList != null && BallastRobList.Any();
            if (areValidObjects)
            {
                // Lube oil validation is turned off for a save as draft, so drafts can be stored
                // with incomplete lube oil data.
                LubeOil.IsValidationRequired = !_isClickedOnSaveAsDraft;
                // Each Validate() call comes before the && check, so every section validates and
                // shows its errors even after an earlier one has failed.
                areValidObjects=  FreshWater.Validate() && areValidObjects;
                areValidObjects = WasteRob.Validate() && areValidObjects;
                areValidObjects = LubeOil.Validate() && areValidObjects;
                areValidObjects = ValidateBallastDetails() && areValidObjects;
                areValidObjects = RunningHours.RunningHoursList.ValidateRunningHoursItems() && areValidObjects;
            }
            return areValidObjects;
        }

        /// <summary>
        /// Delegates to the fuel consumption grid, whose method name says it includes deleted fuel
        /// rows. Returns null when _fuelConsumptions is not set.
        /// </summary>
        public List<PortEventAttributeDetail> GetFuelRobList()
        {
            if (_fuelConsumptions != null)
            {
                return _fuelConsumptions.GetCellDataWithDeletedFuel();
            }
            return null;
        }
        /// <summary>
        /// Flattens the RobDetails of every waste row and keeps the entities that are editable and
        /// either new (blank PpeId) or dirty. Returns null when there are no rows, and an empty
        /// list when nothing has changed.
        /// </summary>
        public List<PortEventAttributeDetail> GetWasteRobList()
        {

            var canProceed = WasteRob != null && WasteRob.FuelRobList != null && WasteRob.FuelRobList.Any();
            List<PortEventAttributeDetail> wasteRobList = null;
            if (canProceed)
            {
                wasteRobList = WasteRob.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }
            return wasteRobList;
        }
        /// <summary>
        /// Applies the same filter as GetWasteRobList to the lube oil rows: editable entries that
        /// are new or dirty.
        /// </summary>
        public List<PortEventAttributeDetail> GetLubeOilList()
        {
            var canProceed = LubeOil != null && LubeOil.FuelRobList != null && LubeOil.FuelRobList.Any();
            List<PortEventAttributeDetail> lubeOilList = null;
            if (canProceed)
            {
                lubeOilList = LubeOil.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }
            return lubeOilList;
        }

        /// <summary>
        /// Applies the same filter to the fresh water rows. Returns null when FreshWater or its
        /// rows are missing or empty.
        /// </summary>
        public List<PortEventAttributeDetail> GetFreshWaterList()
        {
            var canProceed = FreshWater != null && FreshWater.FuelRobList != null && FreshWater.FuelRobList.Any();
            List<PortEventAttributeDetail> freshWaterList = null;
            if (canProceed)
            {
                freshWaterList = FreshWater.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }
            return freshWaterList;
        }

        /// <summary>
        /// Keeps ballast rows whose detail is new (blank PpeId) or dirty and returns their
        /// entities. Returns null when BallastRobList is null or empty.
        /// </summary>
        public List<PortEventAttributeDetail> GetBallastList()
        {

            var canProceed = BallastRobList != null && BallastRobList.Any();
            List<PortEventAttributeDetail> ballastDetails = null;
            if (canProceed)
            {
                ballastDetails = BallastRobList.Where(obj => string.IsNullOrWhiteSpace(obj.PortEventAttributeDetail.PpeId) || obj.PortEventAttributeDetail.IsDirty).Select(obj => obj.PortEventAttributeDetail.Entity).ToList();
            }
            return ballastDetails;
        }
        /// <summary>
        /// Keeps running-hours items that are new (blank PrhId) or dirty and returns their
        /// entities. Returns null when there are no items.
        /// </summary>
        public List<PortEngineRunningHours> GetRunningHours()
        {
            var canProceed = RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any();
            List<PortEngineRunningHours> runningHours = null;
            if (canProceed)
            {
                runningHours = RunningHours.RunningHoursList.Where(obj => string.IsNullOrWhiteSpace(obj.PrhId) || obj.IsDirty).Select(obj => obj.Entity).ToList();
            }
            return runningHours;
        }

        /// <summary>
        /// Sets the Date of every running-hours item to fromDate. ToList() is used so that
        /// List.ForEach is available on the collection.
        /// </summary>
        public void UpdateRunningHrsDate(DateTime fromDate)
        {
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
            {
                RunningHours.RunningHoursList.ToList().ForEach(obj => obj.Date = fromDate);
            }
        }


        #endregion
    }
}
