/*
 * Filters the voyage activity list by the flags chosen in the specifics dropdown, keeps that
 * dropdown's "All" entry and selected count in step with the other entries, and sets up the
 * optional extra columns and whether the verification status column shows. It also opens charter
 * details, loads the list of events that digital verification applies to, and moves to the
 * verification history view. SpecificsFilter rebuilds Activities from the full VoyageActivities
 * source every time, so the source must already be loaded before the filter is used.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.VoyageReporting.View.Data;
    using EvraTo.Framework.VoyageReporting.ViewModel.Data;
    using global::EvraTo.Framework.Common;
    using global::EvraTo.Framework.Common.Model;
    using global::EvraTo.Framework.Common.Module;
    using global::EvraTo.Framework.Common.Module.Patterns;
    using global::EvraTo.Framework.Common.Module.Patterns.Tabs;
    using global::EvraTo.Framework.Common.Module.ViewModel;
    using global::EvraTo.Framework.Common.Module.ViewModelBase;
    using global::EvraTo.Framework.Common.ViewModel.Data;
    using static EvraTo.Framework.VoyageReporting.Enumeration;

    public partial class ActivitiesTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        /// <summary>
        /// Rebuilds the shown activities from VoyageActivities whenever a dropdown entry is
        /// toggled. It does nothing until both the filter list and the source list exist.
        /// </summary>
        private void SpecificsFilter(MultiSelectDropdownItemViewModel<Lookup> item)
        {
            if (this.SpecificsFilterList != null && this.VoyageActivities != null)
            {
                if (this.Activities != null)
                {
                    this.Activities.Clear();
                }

                var tempList = new VoyageActivityReportScrollCollectionViewModel(this.NavigationContext);

                // Choosing "All", ticking every entry, or ticking none all show the full list. So
                // if every flag is cleared, the grid shows everything rather than going empty.
                if ((item.Entity.Identifier == "All") || this.SpecificsFilterList.All(x => x.IsSelected) || !this.SpecificsFilterList.Any(x => x.IsSelected))
                {
                    tempList.AddRange(this.VoyageActivities.Select(x => x));
                }
                else
                {
                    // Each ticked flag adds its matching activities, so the result is the union of
                    // the flags. For example, with Delays and Weather ticked, an activity that is
                    // both a delay and bad weather is picked up by Delays first and then skipped
                    // by Weather.
                    this.SpecificsFilterList.Where(y => y.IsSelected).ToList().ForEach(z =>
                    {
                        switch (z.Entity.Identifier)
                        {
                            case "Offhire":

                                // The ActivityId check is made against the activities gathered so
                                // far, which stops an activity that has several ticked flags from
                                // being listed twice.
                                tempList.AddRange(this.VoyageActivities.Where(x => x.IsOffHire && !tempList.Any(y => y.ActivityId == x.ActivityId)));
                                break;
                            case "Delays":
                                tempList.AddRange(this.VoyageActivities.Where(x => x.IsDelay && !tempList.Any(y => y.ActivityId == x.ActivityId)));
                                break;
                            case "Weather":
                                tempList.AddRange(this.VoyageActivities.Where(x => x.IsBadWeather && !tempList.Any(y => y.ActivityId == x.ActivityId)));
                                break;
                            case "BDNDocsMissing":
                                tempList.AddRange(this.VoyageActivities.Where(x => x.BDNDocsMissing && !tempList.Any(y => y.ActivityId == x.ActivityId)));
                                break;
                            case "BunkeringEventMissing":
                                tempList.AddRange(this.VoyageActivities.Where(x => x.BunkeringEventMissing && !tempList.Any(y => y.ActivityId == x.ActivityId)));
                                break;
                            case "ROBMismatch":
                                tempList.AddRange(this.VoyageActivities.Where(x => x.ROBMismatch && !tempList.Any(y => y.ActivityId == x.ActivityId)));
                                break;
                            case "CargoBOLDocumentMissing":
                                tempList.AddRange(this.VoyageActivities.Where(x => x.CargoDocsMissing && !tempList.Any(y => y.ActivityId == x.ActivityId)));
                                break;
                            case "CIIwithCorrection":
                                tempList.AddRange(this.VoyageActivities.Where(x => x.CIIWithCorrection && !tempList.Any(y => y.ActivityId == x.ActivityId)));
                                break;
                        }
                    });
                }

                if ((tempList != null) && tempList.Any() && (this.Activities != null))
                {
                    // The newest activities come first, sorted by FromDate. The earlier selection
                    // is then restored by _selectedPosId, and SelectedItem becomes null if the
                    // filter has dropped that activity.
                    this.Activities.AddRange(tempList.OrderByDescending(x => x.FromDate));
                    this.Activities.SelectedItem = this.Activities.FirstOrDefault(obj => obj.ActivityId == this._selectedPosId);
                }

                if (item.Entity.Identifier == "All")
                {
                    // Clicking "All" copies its new state to every other entry that has a
                    // non-blank identifier, so the dropdown checks or clears as a whole.
                    this.SpecificsFilterList.Where(x => !string.IsNullOrWhiteSpace(x.Entity.Identifier) && x.Entity.Identifier != "All").ToList()
                        .ForEach(x => x.IsSelected = item.IsSelected);
                }
                else
                {
                    // Clicking any other entry ticks "All" only when every non-"All" entry is
                    // ticked. For example, with seven of eight flags ticked, "All" stays clear,
                    // and ticking the eighth flag ticks it.
                    this.SpecificsFilterList.FirstOrDefault(x => x.Entity.Identifier == "All").IsSelected = this.SpecificsFilterList.Where(x => x.Entity.Identifier != "All").All(y => y.IsSelected);
                }

                // The count leaves out the "All" entry, so it reports only the real flags that are
                // ticked.
                this.SpecificsFilterList.SelectedItemCount = this.SpecificsFilterList.Where(x => x.IsSelected && x.Entity.Identifier != "All").Count();
            }
        }

        public void ImmidiateOpenCharterDetails(string vesId, string chtId)
        {
            // Navigation happens only when both the vessel id and the charter id are present. The
            // charter view gets the permission found for this module's security key.
            if (!string.IsNullOrWhiteSpace(vesId) && !string.IsNullOrWhiteSpace(chtId))
            {
                this.VMService.ModuleNavigationService.VoyageReporting.OpenAddEditCharterCruiseView(
                    this.NavigationContext,
                    vesId,
                    chtId,
                    this.ID,
                    this.VMService.ModuleService.GetSecurityKey("VoyageReporting", "FBD6EDD5-10A1-4366-B747-6B83D8172DFD").Permission);
            }
        }

        private async Task GetDigitalVerificationApplicableEventListAsync(System.Threading.CancellationToken token)
        {
            // The busy counter is raised before the call and lowered in finally, so the busy
            // indicator clears even when the call fails or is cancelled.
            this.AddIsBusy();
            try
            {
                // If the call is cancelled, the previous list is kept. Any other exception passes
                // to the caller once busy has been cleared.
                this._digitalVerificationEventList =
                    await this.VMService.DataService.SSMarineVoyageReportingAPI.GetDigitalVerificationApplicableEventList(
                        token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        private void SetAdditionalColumns()
        {
            // Makes one wrapper for each VoyageReportingAdditionalColumns value, all unselected.
            // Calling this again replaces the whole collection and clears any earlier choices.
            this.AdditionalColumnsWrapper = new SpecialisedObservableCollection<VoyageReportingAdditionalColumnsWrapper>(
              EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetValues<VoyageReportingAdditionalColumns>()
                  .Select(x => new VoyageReportingAdditionalColumnsWrapper()
                  {
                      IsSelected = false,
                      AdditionalColumn = x
                  })
                  .ToList());
        }

        private void SetSelectedColumnsNumber(VoyageReportingAdditionalColumnsWrapper selectedItem)
        {
            if (this.AdditionalColumnsWrapper != null && selectedItem != null)
            {
                // The count is worked out again over every wrapper rather than adjusted by one, so
                // it stays right no matter which item changed.
                this.AdditionalColumnsWrapper.SelectedItemCount =
                    this.AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                // Only the VerificationStatus column drives IsVertificationStatusVisible. Toggling
                // any other column changes just the count.
                if (selectedItem.AdditionalColumn as VoyageReportingAdditionalColumns? == VoyageReportingAdditionalColumns.VerificationStatus)
                {
                    this.IsVertificationStatusVisible = selectedItem.IsSelected;
                }
            }
        }

        private void NavigateToVerificationHistory(VoyageActivityReportViewModel selectedItem)
        {
            if (selectedItem != null && this.Parameter != null)
            {
                // The history view gets the current filter's date range. If there is no filter, it
                // gets the last three months up to now. The vessel comes from the tab parameter,
                // and activities are grouped.
                VoyageListParameter param = new VoyageListParameter
                {
                    Filter = new VoyageListFilter()
                    {
                        StartDateTime = this.Parameter.Filter != null
                                                 ? this.Parameter.Filter.StartDateTime
                                                 : DateTime.Now.AddMonths(-3),
                        EndDateTime = this.Parameter.Filter != null
                                               ? this.Parameter.Filter.EndDateTime
                                               : DateTime.Now,
                        UserMenuItem =
                                                   new UserMenuItem() { Identifier = this.Parameter.VesselId, UserMenuItemType = UserMenuItemType.Vessel }
                    },

                    GroupActivity = true,
                };

                this.VMService.ModuleNavigationService.VoyageReporting.NavigateToVerificationHistoryView(
                    this.NavigationContext,
                    param);
            }
        }
    }
}
