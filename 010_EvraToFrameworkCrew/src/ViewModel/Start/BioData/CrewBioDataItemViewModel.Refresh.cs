/*
 * Refreshes the crew bio-data detail view from a crew record, accepting either a plain crew item
 * or a wrapped working-list view model and reducing both to one stored crew item plus an optional
 * wrapper. The wrapper decides which tab gets selected, and a tab chosen by name receives the
 * wrapper through SetProperties. Data then loads in two concurrent batches with the base refresh
 * between them, all sharing one cancellation token created for the call. A null parameter clears
 * the stored item instead. A separate helper reloads only the header for the current crew.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Controls;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels;
    using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary;

    public partial class CrewBioDataItemViewModel : DetailViewModel
    {
        /// <summary>
        /// The method returns void, so callers cannot await it; the fallback tab selection at the
        /// end runs only after both loading batches have finished.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            if (NavigationContext != null)
            {
                // Removing the handler before adding it keeps a single subscription however often
                // Refresh runs; otherwise each call would add another handler.
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }

            if (parameter != null)
            {
                // The previous token is released before a new one is created, so the loads below
                // share a token distinct from any earlier refresh.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                BaseScrollItem<CrewWorkingListViewModel> crewWorkingList = null;

                // The comparison is on the exact type, so a subclass of this item goes to the else
                // branch, where the cast yields null.
                if (parameter.GetType() == typeof(BaseScrollItem<CrewWorkingList>))
                {
                    this._crewDetails = parameter as BaseScrollItem<CrewWorkingList>;
                    // A working-list view model is built only when the entity names a tab to
                    // navigate to; otherwise crewWorkingList stays null and neither tab branch
                    // below runs.
                    if (this._crewDetails != null && this._crewDetails.Entity != null && !string.IsNullOrWhiteSpace(this._crewDetails.Entity.NavigateSelectedTab))
                    {
                        var workingList = new CrewWorkingListViewModel(this._crewDetails.Entity, this.NavigationContext, false);
                        // The awaited transform's result replaces the constructed model, so the
                        // wrapper holds whatever the transform returns.
                        workingList = await ViewModelLocator.ParameterTransform.Transform(workingList);
                        crewWorkingList = new BaseScrollItem<CrewWorkingListViewModel>()
                        {
                            Entity = workingList
                        };
                    }
                }
                else
                {
                    // If this cast yields null, or the inner entity is null, _crewDetails keeps
                    // the value from the previous refresh.
                    crewWorkingList = parameter as BaseScrollItem<CrewWorkingListViewModel>;
                    if (crewWorkingList != null && crewWorkingList.Entity != null && crewWorkingList.Entity.Entity != null)
                    {
                        this._crewDetails = new BaseScrollItem<CrewWorkingList>()
                        {
                            Entity = crewWorkingList.Entity.Entity
                        };
                    }
                }

                // Service-history navigation takes precedence over TabToBeSelected; only the
                // Summary and Service tabs change, and other tabs keep their selection state.
                if (crewWorkingList != null && crewWorkingList.Entity != null && crewWorkingList.Entity.IsNavigateToServiceHistoryTab)
                {
                    foreach (var tabItem in Items)
                    {
                        if (tabItem.GetType() == typeof(SummaryTabViewModel))
                        {
                            var tab = tabItem as SummaryTabViewModel;
                            if (tab != null)
                            {
                                tab.IsSelected = false;
                            }
                        }
                        else if (tabItem.GetType() == typeof(ServiceTabViewModel))
                        {
                            var tab = tabItem as ServiceTabViewModel;
                            if (tab != null)
                            {
                                tab.IsSelected = true;
                            }
                        }
                    }
                }
                else if (crewWorkingList != null && crewWorkingList.Entity != null && crewWorkingList.Entity.TabToBeSelected.HasValue)
                {
                    // Selection by name applies only when Items is a TabCollectionViewModel;
                    // otherwise the request is ignored.
                    var itemsAsTabCollection = this.Items as TabCollectionViewModel;
                    if (itemsAsTabCollection != null)
                    {
                        // The runtime class name is matched against TabToBeSelected's text. A
                        // value of PersonalTabViewModel selects the tab whose class has exactly
                        // that name, and a value with no matching class selects nothing.
                        var tabToBeSelected = itemsAsTabCollection.FirstOrDefault(x => x.GetType().Name == crewWorkingList.Entity.TabToBeSelected.ToString());
                        if (tabToBeSelected != null)
                        {
                            tabToBeSelected.IsSelected = true;

                            // The tab is selected before it receives the wrapper; exact type
                            // checks mean a subclass of these tabs is selected but gets no
                            // properties.
                            if (tabToBeSelected.GetType() == typeof(PersonalTabViewModel))
                            {
                                (tabToBeSelected as PersonalTabViewModel).SetProperties(crewWorkingList);
                            }

                            if (tabToBeSelected.GetType() == typeof(ContactsTabViewModel))
                            {
                                (tabToBeSelected as ContactsTabViewModel).SetProperties(crewWorkingList);
                            }

                            if (tabToBeSelected.GetType() == typeof(ServiceTabViewModel))
                            {
                                (tabToBeSelected as ServiceTabViewModel).SetProperties(crewWorkingList);
                            }
                            if (tabToBeSelected.GetType() == typeof(DocumentsTabViewModel))
                            {
                                (tabToBeSelected as DocumentsTabViewModel).SetProperties(crewWorkingList);
                            }
                            if (tabToBeSelected.GetType() == typeof(PerformanceTabViewModel))
                            {
                                (tabToBeSelected as PerformanceTabViewModel).SetProperties(crewWorkingList);
                            }
                            if (tabToBeSelected.GetType() == typeof(MobilisationTabViewModel))
                            {
                                (tabToBeSelected as MobilisationTabViewModel).SetProperties(crewWorkingList);
                            }
                            if (tabToBeSelected.GetType() == typeof(OtherTabViewModel))
                            {
                                (tabToBeSelected as OtherTabViewModel).SetProperties(crewWorkingList);
                            }
                            if (tabToBeSelected.GetType() == typeof(BankingTabViewModel))
                            {
                                (tabToBeSelected as BankingTabViewModel).SetProperties(crewWorkingList);
                            }
                            if (tabToBeSelected.GetType() == typeof(OtherTabViewModel))
                            {
                                (tabToBeSelected as OtherTabViewModel).SetProperties(crewWorkingList);
                            }
                            if (tabToBeSelected.GetType() == typeof(RecruitmentTabViewModel))
                            {
                                (tabToBeSelected as RecruitmentTabViewModel).SetProperties(crewWorkingList);
                            }
                            if (tabToBeSelected.GetType() == typeof(TrainingTabViewModel))
                            {
                                (tabToBeSelected as TrainingTabViewModel).SetProperties(crewWorkingList);
                            }
                        }
                    }
                }

                // The second batch starts only after these three loads and the base refresh. If
                // any task faults, the await rethrows and the rest of this method is skipped.
                await Task.WhenAll(GetCrewPersonalHeaderDetailsAsync(token), 
                                   GetCrewStatusColorCodesAsync(token), 
                                   CrewEmploymentDetails(token));                   

                // The value passed may be one kept from an earlier refresh when this parameter
                // supplied no crew.
                base.Refresh(this._crewDetails);
                await Task.WhenAll(SetCrewImage(token), 
                                   GetPrimaryNextOfKin(token), 
                                   GetCrewLockedInOptimiserDetails(token), 
                                   InitialiseReports(token), 
                                   GetVLoyaltyDetailsAsync(token), 
                                   GetCrewAttributeFilterAsync(token), 
                                   GetFullTimeEmploymentDetailAsync(token),
                                   GetCrewWaiverCountAsync(token));
            }
            else
            {
                // Clearing the item also makes UpdateCrewHeaderDetailsAsync do nothing until a
                // crew is set again.
                this._crewDetails = null;
                base.Refresh(this._crewDetails);
            }

            this.RaiseCommandChanges();
            // If no tab ended up selected, the first one is selected as a fallback; the Any check
            // ensures FirstOrDefault returns a tab.
            if (this.crewTabs != null && this.crewTabs.Any() && !this.crewTabs.Any(x => x.IsSelected))
            {
                this.crewTabs.FirstOrDefault().IsSelected = true;
            }
        }

        /// <summary>
        /// Reloads only the header, and only for a crew with a non-blank CrewId. It reuses the
        /// token from the latest Refresh rather than creating one, so it shares that refresh's
        /// cancellation.
        /// </summary>
        private async Task UpdateCrewHeaderDetailsAsync()
        {
            if (this._crewDetails != null && this._crewDetails.Entity != null && !string.IsNullOrWhiteSpace(this._crewDetails.Entity.CrewId))
            {
                await this.GetCrewPersonalHeaderDetailsAsync(this.GetCurrentCancellationToken());
                this.RaiseCommandChanges();
            }
        }
    }
}
