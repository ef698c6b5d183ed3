/*
 * Handles the actions on the voyage activities tab that depend on the selected row. It fetches
 * digital verification statuses and merges them into the listed activities by activity id. When
 * the selection changes, it shows the details view, refreshes commands and broadcasts the selected
 * item. It also opens charter or voyage views, prints a sea passage or port call PDF report,
 * uploads an ECDIS waypoint file, and builds the specifics filter list with a count for each
 * filter. The two print methods share the cancellation token, the AddIsBusy/RemoveIsBusy pairing
 * and a single Progress indicator, which is created before export and cleared in finally or on
 * completion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Data;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
using static EvraTo.Framework.VoyageReporting.Enumeration;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;


namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    public partial class ActivitiesTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        #region Public Methods

        /// <summary>
        /// Retrieves digital verification status data for the voyage activity report.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>

        private async Task GetDigitalVerificationDetailForVoyageActivitiesAsync(CancellationToken token)
        {
            // Without any activities, or without the report request and its menu item, there is
            // nothing to match or to build the request from, so the method returns without calling
            // the service.
            if (Activities == null || !Activities.Any() ||
                     Activities.VoyageActivityReportRequest == null ||
                     Activities.VoyageActivityReportRequest.Item == null)
                return;

            // The request reuses the menu type, identifier, vessel and date range stored on the
            // report request that Activities carries, so statuses cover the same scope as the
            // loaded rows.
            DigitalVerificationDetailForVoyageActivitiesRequest request = new DigitalVerificationDetailForVoyageActivitiesRequest
            {
                MenuType = GetVesselMenuType(Activities.VoyageActivityReportRequest.Item),
                Identifier = Activities.VoyageActivityReportRequest.Item.Identifier,
                VesselId = Activities.VoyageActivityReportRequest.VesselId,
                FromDate = Activities.VoyageActivityReportRequest.DateFrom,
                ToDate = Activities.VoyageActivityReportRequest.DateTo
            };

            List<DigitalVerificationDetailForVoyageActivitiesResponse> response;

            // Cancellation becomes a null response and a quiet return, while any other exception
            // from the service propagates to the caller.
            try
            {
                response = await VMService.DataService.SSMarineVoyageReportingAPI.GetDigitalVerificationDetailForVoyageActivities(request, token);
            }
            catch (OperationCanceledException)
            {
                response = null;
            }

            // Returns early when no response row has a non-blank PosId equal to some activity's
            // ActivityId; for example, rows with PosId "A1" and "" against activities "B2" and
            // "C3" update nothing.
            if (response == null || !response.Any(r => Activities.Any(a => !string.IsNullOrWhiteSpace(r.PosId) && string.Equals(a.ActivityId, r.PosId))))
                return;

            // For each row, only the first activity with the same id receives the three status
            // fields; rows with a blank PosId or no matching activity are skipped.
            response.ForEach(r =>
            {
                var voyageActivityToUpdate = Activities.FirstOrDefault(a => !string.IsNullOrWhiteSpace(r.PosId) && string.Equals(a.ActivityId, r.PosId));
                if (voyageActivityToUpdate == null)
                    return;
                voyageActivityToUpdate.PlkIdEventVerificationStatus = r.PlkIdEventVerificationStatus;
                voyageActivityToUpdate.EventVerificationStatusName = r.EventVerificationStatusName;
                voyageActivityToUpdate.StatusColor = r.StatusColor;
            });
        }

        /// <summary>
        /// Converts the menu item's UserMenuItemType to the menu type string that the verification
        /// request expects.
        /// </summary>
        private string GetVesselMenuType(UserMenuItem item)
        {
            var menuType = SharedFunctions.GetSelectedUserMenuType(item.UserMenuItemType);
            return menuType;
        }

        /// <summary>
        /// Called when the SelectItem has changed.
        /// </summary>
        private void SelectedItemChanged()
        {
            // Nothing happens while the activities collection is not loaded.
            if (Activities != null)
            {
                if (Activities.SelectedItem != null && Parameter != null)
                {
                    // The id is remembered only while a tab Parameter exists; a null selection
                    // leaves the previously stored _selectedPosId unchanged.
                    _selectedPosId = Activities.SelectedItem.ActivityId;
                }

                if (DetailsView != null)
                {
                    DetailsView.IsVisible = true;
                    DetailsView.IsOffShoreVessel = IsOffShoreVessel;
                }

                // Local command states are refreshed first, then the optional external callback
                // lets the host refresh its own commands.
                RaiseCommandChanges();

                if (RaiseCommandChangesExternal != null)
                {
                    RaiseCommandChangesExternal();
                }

                // With no selection, an empty VoyageActivityReportViewModel is sent instead of
                // null, so receivers always get an item; the message is tagged with the navigation
                // context ID, or null when there is no context.
                Messenger.Default.Send(new SelectionMessage<VoyageActivityReportViewModel>(Activities.SelectedItem ?? new VoyageActivityReportViewModel(new VoyageActivityReport(), NavigationContext), NavigationContext?.ID));
            }
        }

        private void ViewCharterDetails(VoyageActivityReportViewModel voyageActivityReport)
        {
            // Opens the charter view for the row's vessel and charter id, passing this tab's ID
            // and the permission read from the module's fixed security key.
            VMService.ModuleNavigationService.VoyageReporting.OpenAddEditCharterCruiseView(NavigationContext, voyageActivityReport.VesselId, voyageActivityReport.ChtId,
                ID, VMService.ModuleService.GetSecurityKey("VoyageReporting", "FBD6EDD5-10A1-4366-B747-6B83D8172DFD").Permission);
        }

        private void ViewVoyageDetails(VoyageActivityReportViewModel voyageActivityReport)
        {
            // Navigates with CanEditView set to false and this tab's ID as ParentId, so the voyage
            // opens for viewing under this tab.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditVoyageCruise(NavigationContext, new VoyageListParameter { VoyageId = voyageActivityReport.VoyId, VesselId = voyageActivityReport.VesselId, ParentId = ID, CanEditView = false });
        }


        #endregion

        #region Commands


        /// <summary>
        /// Printing needs a selected row that wraps an entity.
        /// </summary>
        private bool CanPrint()
        {
            return Activities != null && Activities.SelectedItem != null && Activities.SelectedItem.Entity != null;
        }

        private void Print()
        {
            // A PlaId of "SP" selects the sea passage report and any other value selects the port
            // call report; the task is not awaited, and the print method manages busy state and
            // progress itself.
            var task = Activities.SelectedItem.PlaId == "SP" ? PrintSeaPassageReportAsync() : PrintPortCallReportAsync();
            
        }

        /// <summary>
        /// Busy state covers both parsing the file and sending the waypoints.
        /// </summary>
        private async void UploadEcdis()
        {
            AddIsBusy();
            // A parsing failure is shown as an error alert instead of stopping the method.
            try
            {
                //Load the ecdis file for passage id
                _ecdisWaypoints = EcdisParser.LoadEcdis(Activities.SelectedItem.ActivityId, _charterSpeed);
            }
            catch (Exception exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, exception.Message);
            }

            // Waypoints are sent only when a parsed result is available.
            if (_ecdisWaypoints != null)
            {
                try
                {
                    await VMService.DataService.VesselGeolocationService.SetEcdisWaypoints(_ecdisWaypoints);
                    // In vessel view only the geolocation waypoints are stored; otherwise the
                    // routing service is also told that the selected activity's journey changed.
                    if (!IsVesselView)
                        await VMService.DataService.RoutingForVesselService.JourneyUpdated(Activities.SelectedItem.Entity.ActivityId);
                }
                catch (Exception exception)
                {
                    // The service's exception message is appended so the alert shows the cause.
                    string ecdisFailMessage = $"Error when uploading ECDIS File {exception.Message}";
                    VMService.DialogService.AlertOnUI(MessageType.Error, ecdisFailMessage);
                }
            }
            // Busy state is cleared after both steps, whether they succeeded or raised an alert.
            RemoveIsBusy();
        }

        private bool CanUploadEcdis()
        {
            // ECDIS upload applies only to sea passage rows, marked by PlaId "SP".
            return Activities != null && Activities.SelectedItem != null && Activities.SelectedItem.PlaId == "SP";
        }



        /// <summary>
        /// Print Sea Passage Report Async
        /// </summary>
        private async Task PrintSeaPassageReportAsync()
        {
            // Busy state is set first, and finally clears it on every path.
            AddIsBusy();
            // The current token is released before a new one is created, so this print runs under
            // its own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // The report definition is looked up by the key string of the sea passage report
                // enum value.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.SeaPassageReportHsfo48AdminFee), token);

                if (reportRequest != null && Parameter != null)
                {
                    // The export format is forced to PDF whatever the definition specifies.
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                   

                    // Parameters are matched by substring, so any name containing a marker gets
                    // that value; a name holding two markers would take the later assignment.
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { Parameter.VesselId };
                        }
                        if (reportParameter.ParameterName.Contains("@PosId"))
                        {
                            reportParameter.ValueToSet = new List<object> { Activities.SelectedItem.ActivityId };
                        }
                        if (reportParameter.ParameterName.Contains("@IsSeaPassage"))
                        {
                            // True marks the sea passage variant of the report; the port call
                            // method sets false.
                            reportParameter.ValueToSet = new List<object> { true };
                        }
                    }

                    // The progress indicator must exist before the export receives it.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    // Reached when no report definition was found or the tab has no Parameter.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs after success, cancellation or the missing-definition alert, so busy state
                // and progress never stay behind.
                RemoveIsBusy();
                CleanupProgess();
            }

        }
        /// <summary>
        ///  Print Port Call Report Async
        /// </summary>
        private async Task PrintPortCallReportAsync()
        {
            // Follows the same sequence as the sea passage print: busy state, then a fresh token,
            // then the export.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Looks up the port call report definition by its enum key string.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.PortCallActivityHsfo48AdminFee), token);

                if (reportRequest != null && Parameter != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;

                    // Fills parameters by substring match, as in the sea passage print, with the
                    // vessel id, the selected activity id and false for the sea passage flag.
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { Parameter.VesselId };
                        }
                        if (reportParameter.ParameterName.Contains("@PosId"))
                        {
                            reportParameter.ValueToSet = new List<object> { Activities.SelectedItem.ActivityId };
                        }
                        if (reportParameter.ParameterName.Contains("@IsSeaPassage"))
                        {
                            reportParameter.ValueToSet = new List<object> { false };
                        }
                    }

                    CreateProgess();
                    // The export receives the shared Progress indicator and the token created for
                    // this print.
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    // Reached when no report definition was found or the tab has no Parameter.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Busy state and progress are cleared on every exit path.
                RemoveIsBusy();
                CleanupProgess();
            }

        }

        /// <summary>
        /// Creates the indicator only when none exists, so the completion handler is never
        /// subscribed twice.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Drops the indicator as soon as it reports completion.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Unsubscribes before clearing the field so that a discarded indicator no longer calls
        /// back; a second call does nothing.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        private void GetSpecificsFilterList()
        {
            // Starts with "All" and adds one entry per specifics type, each described with its
            // count of matching VoyageActivities; for example, three rows with ROBMismatch give
            // the description followed by "(3)".
            var result = new List<Lookup>
            {
                new Lookup
                {
                    Identifier = "All",
                    Description = "All"
                },
                new Lookup()
                {
                    Identifier = EnumsHelper.GetKeyValue(SpecificsType.BDNDocsMissing),
                    Description = EnumsHelper.GetDescription(SpecificsType.BDNDocsMissing) + "(" + VoyageActivities.Where(x => x.BDNDocsMissing).Count().ToString() + ")"
                },
                new Lookup()
                {
                    Identifier = EnumsHelper.GetKeyValue(SpecificsType.BunkeringEventMissing),
                    Description = EnumsHelper.GetDescription(SpecificsType.BunkeringEventMissing) + "(" +VoyageActivities.Where(x => x.BunkeringEventMissing).Count().ToString() + ")"
                },
                new Lookup()
                {
                    Identifier = EnumsHelper.GetKeyValue(SpecificsType.ROBMismatch),
                    Description = EnumsHelper.GetDescription(SpecificsType.ROBMismatch) + "(" + VoyageActivities.Where(x => x.ROBMismatch).Count().ToString() + ")"
                },
                new Lookup()
                {
                    Identifier= EnumsHelper.GetKeyValue(SpecificsType.OffHire),
                    Description = EnumsHelper.GetDescription(SpecificsType.OffHire) + "(" + VoyageActivities.Where(x => x.IsOffHire).Count().ToString() + ")"
                },
                new Lookup()
                {
                    Identifier= EnumsHelper.GetKeyValue(SpecificsType.Delays),
                    Description=EnumsHelper.GetDescription(SpecificsType.Delays) + "(" + VoyageActivities.Where(x => x.IsDelay).Count().ToString() + ")"
                },
                new Lookup()
                {
                    Identifier=EnumsHelper.GetKeyValue(SpecificsType.Weather),
                    Description=EnumsHelper.GetDescription(SpecificsType.Weather) + "(" +VoyageActivities.Where(x => x.IsBadWeather).Count().ToString()  + ")"
                },
                new Lookup()
                {
                    Identifier=EnumsHelper.GetKeyValue(SpecificsType.CargoBOLDocumentMissing),
                    Description=EnumsHelper.GetDescription(SpecificsType.CargoBOLDocumentMissing) + "(" + VoyageActivities.Where(x => x.CargoDocsMissing).Count().ToString() + ")"
                },
                 new Lookup()
                {
                    Identifier=EnumsHelper.GetKeyValue(SpecificsType.CIIwithCorrection),
                    Description=EnumsHelper.GetDescription(SpecificsType.CIIwithCorrection) + "(" + VoyageActivities.Where(x => x.CIIWithCorrection).Count().ToString() + ")"
                },
            };

            // Each lookup is wrapped in a multi-select dropdown item and the whole collection
            // replaces the earlier one.
            SpecificsFilterList = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(result.Select(
                    x => new MultiSelectDropdownItemViewModel<Lookup>
                    {
                        Entity = x
                    }).ToList());
            // "All" is always in the list, so it can be preselected and applied straight away as
            // the initial filter.
            SpecificsFilterList.FirstOrDefault(x => x.Entity.Identifier == "All").IsSelected = true;
            SpecificsFilter(SpecificsFilterList.FirstOrDefault(x => x.Entity.Identifier == "All"));

        }

        /// <summary>
        /// Clears the remembered selected activity id and the auto-open flag back to null.
        /// </summary>
        public void ResetPosId()
        {
            _selectedPosId = default(string);
            _isAutoOpenView = default(bool?);
        }
        #endregion
    }
}
