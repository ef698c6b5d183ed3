/*
 * Builds the warning text for missing vessel setup data, and decides whether to open the XML
 * import for a sea passage. It also works out which entry event id applies when the voyage is in
 * ice, gates and opens the data correction audit log, and tears the view model down. The async
 * methods bracket their service calls with AddIsBusy and RemoveIsBusy in a finally block, so the
 * busy count stays balanced. Cancellation leaves their response null. Cleanup unregisters
 * messenger handlers before it releases child objects and fields, and calls base.Cleanup last.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Helpers;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    public partial class StatementOfFactsDetailsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        /// <summary>
        /// Returns a string typed as object; with a null argument the result is an empty string.
        /// Each flag adds one bulleted line only when it compares equal to true, and the lines
        /// always come in this fixed order. For example, if only fuel tank and cargo are missing,
        /// the result is the heading line followed by the fuel tank bullet and then the cargo
        /// bullet.
        /// </summary>
        private object GetMissingDetailsContent(VoyageSetupValidationDetails voyageSetupValidationDetails)
        {
            StringBuilder missingDetailsMessage = new StringBuilder();

            if (voyageSetupValidationDetails != null)
            {
                // The heading is appended whenever a details object exists, even if no flag is
                // true, so the text is never empty for a non-null argument.
                missingDetailsMessage.Append("Please add compulsory fields in vessel setup\n");

                if (voyageSetupValidationDetails.IsFuelTankDetailMissing == true)
                {
                    missingDetailsMessage.Append(GetWrapMessageWithBulletAndNewLineCharacter("Any one fuel tank type (FO, DO, GO, LSFO, LNG) is mandatory."));
                }

                if (voyageSetupValidationDetails.IsMarpolTankDetailMissing == true)
                {
                    missingDetailsMessage.Append(GetWrapMessageWithBulletAndNewLineCharacter("Any one marpol tank is mandatory."));
                }

                if (voyageSetupValidationDetails.IsLuboilTypeDetailMissing == true)
                {
                    missingDetailsMessage.Append(GetWrapMessageWithBulletAndNewLineCharacter("Lube oil type is mandatory."));
                }

                if (voyageSetupValidationDetails.IsFreshWaterTankDetailMissing == true)
                {
                    missingDetailsMessage.Append(GetWrapMessageWithBulletAndNewLineCharacter("Any one fresh water tank is mandatory."));
                }

                if (voyageSetupValidationDetails.IsFWTypeDetailMissing == true)
                {
                    missingDetailsMessage.Append(GetWrapMessageWithBulletAndNewLineCharacter("Fresh water type is mandatory."));
                }

                if (voyageSetupValidationDetails.IsEquipmentCountDetailMissing == true)
                {
                    missingDetailsMessage.Append(GetWrapMessageWithBulletAndNewLineCharacter("Any one running equipment type is mandatory."));
                }

                if (voyageSetupValidationDetails.IsPropellerDetailMissing == true)
                {
                    missingDetailsMessage.Append(GetWrapMessageWithBulletAndNewLineCharacter("Propeller details is mandatory."));
                }

                if (voyageSetupValidationDetails.IsDraftDetailMissing == true)
                {
                    missingDetailsMessage.Append(GetWrapMessageWithBulletAndNewLineCharacter("Draft details are mandatory."));
                }

                if (voyageSetupValidationDetails.IsVesselDesignParameterDetailMissing == true)
                {
                    missingDetailsMessage.Append(GetWrapMessageWithBulletAndNewLineCharacter("Enter all mandatory fields of vessel design parameters."));
                }

                if (voyageSetupValidationDetails.IsCargoDetailMissing == true)
                {
                    missingDetailsMessage.Append(GetWrapMessageWithBulletAndNewLineCharacter("Cargo details is mandatory."));
                }
            }

            return missingDetailsMessage.ToString();
        }

        /// <summary>
        /// Wraps a message as a bulleted line; "Cargo details is mandatory." becomes "● Cargo
        /// details is mandatory." followed by a newline.
        /// </summary>
        private string GetWrapMessageWithBulletAndNewLineCharacter(string message)
        {
            return "● " + message + "\n";
        }

        /// <summary>
        /// Does nothing for a null item. Otherwise it asks the core API for sea passage reports by
        /// vessel id and activity id. It then navigates to the XML import, but only if a blank-free
        /// TresVesselRefId exists or StormGeo integration applies. A cancelled request leaves
        /// response null, so it follows the no-events path.
        /// </summary>
        private async Task CheckIfEventsAlreadyExists(VoyageActivityReport selectedItem, CancellationToken cancellationToken)
        {
            if (selectedItem != null)
            {
                SeaPassageActivity response = null;
                // Paired with RemoveIsBusy in the finally block, so the busy state is undone on
                // success, on cancellation and when another exception propagates.
                AddIsBusy();

                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageReports(
                        new GetSeaPassageReportsRequest
                        {
                            VesselId = selectedItem.VesselId,
                            PositionId = selectedItem.ActivityId
                        }, cancellationToken);
                }
                catch (OperationCanceledException)
                {
                    // ignore
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Existing events are passed on as SeaPassageEvents so the import screen receives
                // them; an empty or null ActivityDetails list counts as no events.
                if (response != null && response.ActivityDetails != null && response.ActivityDetails.Any())
                {
                    if (!string.IsNullOrWhiteSpace(this.TresVesselRefId) || _isStormGeoIntegrationApplicable)
                    {

                        this.VMService.ModuleNavigationService.VoyageReporting.NavigateToImportXmlDataForSeapassage(this.NavigationContext, new VoyageListParameter
                        {
                            PosId = selectedItem.ActivityId,
                            VesselId = selectedItem.VesselId,
                            VoyageActivity = selectedItem,
                            TresVesRefId = this.TresVesselRefId,
                            SeaPassageEvents = response.ActivityDetails,
                            IsStormGeoIntegration= _isStormGeoIntegrationApplicable
                        });
                    }
                }
                else
                {
                    // Same condition as the events branch, but the parameter carries no
                    // SeaPassageEvents.
                    if (!string.IsNullOrWhiteSpace(this.TresVesselRefId) || _isStormGeoIntegrationApplicable)
                    {
                        this.VMService.ModuleNavigationService.VoyageReporting.NavigateToImportXmlDataForSeapassage(this.NavigationContext, new VoyageListParameter
                        {
                            PosId = selectedItem.ActivityId,
                            VesselId = selectedItem.VesselId,
                            VoyageActivity = selectedItem,
                            TresVesRefId = this.TresVesselRefId,
                            IsStormGeoIntegration= _isStormGeoIntegrationApplicable
                        });
                    }
                }
            }         
        }

        /// <summary>
        /// Queries by the current parameter's position, vessel and validation date. Any non-null
        /// response marks the event as in ice. The entry ids are then chosen: a response for
        /// _positionListId keeps the SPA id as entry event. A null response or one for another
        /// position uses the FAOP id.
        /// </summary>
        private async Task CheckForVoyageInIceCondition(CancellationToken token)
        {
            SeaPassageEventRequest request = new SeaPassageEventRequest { PosId = _parameter.PosId, VesId = _parameter.VesselId, EventDate = _parameter.EventDateForValidation };
            SeaPassageEventDetail response = null;

            AddIsBusy();
            try
            {
                response = await this.VMService.DataService.SSMarineVoyageReportingAPI.CheckForVoyageInIceCondition(request, token);
            }
            catch (OperationCanceledException)
            {
                // ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            // Set from the mere presence of a response, independent of which position it belongs
            // to.
            _isEventInIceCondition = response != null;

            if (response != null && response.PosId == _positionListId)
            {
                _entryEventId = _entrySpaId;
            }
            else
            {
                _entryEventId = _entryFAOPId;
            }

            // Only a response for a different position replaces _entrySpaId with the FAOP id; a
            // null response leaves _entrySpaId as it was.
            if (response != null && response.PosId != _positionListId)
            {
                _entrySpaId = _entryFAOPId;
            }
        }
        // Check Audit Log job command permission
        private bool CanNavigateDataCorrectionAuditLog()
        {
            // All three conditions must hold: the module security key grants permission, an item
            // is selected, and that item is marked as data corrected. The null check
            // short-circuits before IsDataCorrected is read.
            return this.VMService.ModuleService.GetSecurityKey("VoyageReporting", "ECC2D472-DF15-4ADC-A698-B90DC42ADEFE").Permission && SelectedItem != null && SelectedItem.IsDataCorrected;
        }

        private void NavigateDataCorrectionAuditLog()
        {
            // With no selection the call does nothing.
            if (SelectedItem != null)
            {
                // The record id comes from the selected item's sea position activity id, and the
                // source is the description text of the PosSpaEvent enum value.
                GetDataCorrectionHistoryRequest param = new GetDataCorrectionHistoryRequest
                {
                    RecId = SelectedItem.SeaPostionActivityId,                    
                    VesId = SelectedItem.VesselId,
                    PDASource = PosLogTableName.PosSpaEvent.GetDescription()
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToDataCorrectionAuditLogDialog(NavigationContext, param);
            }
        }

        /// <summary>
        /// The ProgressComplete handler is detached before the reference is dropped, so the
        /// progress object no longer holds or calls back into this view model.
        /// </summary>
        private void CleanupProgess()
        {
            if (this.Progress != null)
            {
                this.Progress.ProgressComplete -= this.ProgressIndicatorOnProgressComplete;
                this.Progress = null;
            }
        }

        public override void Cleanup()
        {
            // Unregistering first stops the RefreshSeaPassage and StatementOfFactsDetailsTabView
            // messages from reaching handlers while fields are being cleared. The token and
            // handler pairs must match the ones used to register.
            Messenger.Default.Unregister<string>(this, "RefreshSeaPassage", OnReportCreatedOrUpdated);
            Messenger.Default.Unregister<VoyageListParameter>(this, "StatementOfFactsDetailsTabView", RefreshTab);

            // Children that own resources get their own Cleanup before the reference is nulled;
            // plain data fields below are just set to null.
            if (this.AdditionalColumnsWrapper != null)
            {
                this.AdditionalColumnsWrapper.Cleanup();
                this.AdditionalColumnsWrapper = null;
            }

            _editCommand = null;
            _viewCommand = null;
            _etaHistoryCommand = null;
            _deleteCommand = null;

            if (this.VoyageActivity != null)
            {
                this.VoyageActivity = null;
            }

            if (_seaActivitiesTypes != null)
            {
                // Each activity type entry is cleaned up before the list itself is dropped.
                _seaActivitiesTypes.ForEach(obj => obj.Cleanup());
                _seaActivitiesTypes = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_seaPassageReport != null)
            {
                _seaPassageReport = null;
            }

            if (_activity != null)
            {
                _activity.Cleanup();
                _activity = null;
            }

            if (_selectedItem != null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }

            if (_seaPassageActvityProgress != null)
            {
                _seaPassageActvityProgress.Cleanup();
                _seaPassageActvityProgress = null;
            }

            if (_contextMenu != null)
            {
                // The menu collection is emptied before the reference is released, so anything
                // else still holding the collection sees no stale items.
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (_seaPassageSummary != null)
            {
                _seaPassageSummary = null;
            }

            if (_addReportsCommands != null)
            {
                _addReportsCommands.Clear();
                _addReportsCommands = null;
            }

            if (_addReportsCanAddExecuteCommands != null)
            {
                _addReportsCanAddExecuteCommands = null;
            }

            if (_portEventConditionResponse != null)
            {
                _portEventConditionResponse = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            // Assigning null drops every subscriber of the CII tab update delegate at once.
            if (OnCiiTabValueUpdate != null)
            {
                OnCiiTabValueUpdate = null;
            }

            _dataCorrectionCommand = null;
            _dataCorrectionAuditLogCommand = null;
            // The base cleanup runs last, after every field of this class has been released.
            base.Cleanup();
        }
    }
}
