/*
 * Training tab in the crew view that hosts child tabs for training needs and training bookings,
 * each added only when its security permission is granted. The child collection is created lazily
 * on the first read of Items and is refreshed with the same scroll item this tab receives. On
 * selection, the tab finds the selected child by type name and maps it through
 * CrewBioDataItemViewModel.SelectedTabKeyByViewModelName to a sub-tab key. That key is used to set
 * the page URL for the crew bio-data view. SetProperties lets a caller select a sub-tab by name
 * and pass service or appraisal ids on to training needs.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Training;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
    public class TrainingTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Private Member variables

        /// <summary>
        /// Kept from the last Refresh so OnSelected can rebuild the URL; while it is null, no URL
        /// is set.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private INavigationChildCollection _items;

        #endregion

        #region Public Properties

        public INavigationChildCollection Items
        {
            // GetChildItems runs on the first read, so the security permissions are checked once
            // per instance until Cleanup clears the collection.
            get { return _items ?? (_items = GetChildItems()); }
        }

        #endregion

        #region Construstor

        public TrainingTabViewModel(INavigationContext navigationContext) :
            base(navigationContext, "TRAINING")
        {

        }

        #endregion

        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            _refreshParameter = parameter;

            // SetURLInternally sets nothing without a tab key; the URL itself is set from
            // OnSelected once a selected child's key is known.
            SetURLInternally(_refreshParameter, null);

            if (Items != null)
            {
                // Reading Items here builds the child tabs if this is the first access.
                Items.Refresh(parameter);
            }
        }

        protected override void OnSelected()
        {
            base.OnSelected();

            if (Items != null)
            {

                // If more than one child reports being selected, the last one in collection order
                // wins; if none does, tabKey stays empty and the URL is left unchanged.
                string tabKey = "";
                foreach (object item in Items)
                {
                    if (item is TabItemViewModel && item is TabItemViewModel && (item as TabItemViewModel).IsSelected)
                    {
                        tabKey = item.GetType().Name;
                    }
                }

                if (!string.IsNullOrWhiteSpace(tabKey))
                {
                    // A type name missing from the shared map also leaves the URL unchanged.
                    if (CrewBioDataItemViewModel.SelectedTabKeyByViewModelName != null &&
                        CrewBioDataItemViewModel.SelectedTabKeyByViewModelName.ContainsKey(tabKey))
                    {
                        SetURLInternally(_refreshParameter,
                            CrewBioDataItemViewModel.SelectedTabKeyByViewModelName[tabKey]);
                    }
                }

            }
        }

        private INavigationChildCollection GetChildItems()
        {
            List<TabItemViewModel> trainings = new List<TabItemViewModel>();

			if(VMService.ModuleService.GetSecurityKey("Crew", "49B1CA4B-C1E3-4081-A58E-15736697F65F").Permission)
			{ 			
            // Training needs starts selected when it is permitted; if only bookings is permitted,
            // no child is preselected here, and with neither permission the collection is empty.
            trainings.Add(new TrainingNeedsViewModel(NavigationContext) { IsSelected = true });
			}

			if(VMService.ModuleService.GetSecurityKey("Crew", "1D0C7C30-3BAB-4C2F-BF52-BB7DF70F5254").Permission)
			{ 			
            trainings.Add(new TrainingBookingsViewModel(NavigationContext));
			}

            return new TabCollectionViewModel(NavigationContext, trainings.ToArray());
        }

        /// <summary>
        /// Takes a scroll item of CrewWorkingListViewModel, unlike Refresh, and does nothing unless
        /// SubTabToBeSelected is set.
        /// </summary>
        public void SetProperties(BaseScrollItem<CrewWorkingListViewModel> data)
        {
            if (data != null)
            {
                if (data.Entity != null && data.Entity.SubTabToBeSelected != null)
                {
                    var collection = Items as TabCollectionViewModel;
                    if (collection != null)
                    {
                        if (collection.Any())
                        {
                            // All children are deselected first, so if no child's type name
                            // matches SubTabToBeSelected, none stays selected.
                            collection.ToList().ForEach(x => x.IsSelected = false);
                        }
                    }

                    foreach (var item in Items)
                    {
                       
                        // Matching compares the child's runtime type name with the string form of
                        // SubTabToBeSelected, e.g. a value whose string form is
                        // "TrainingBookingsViewModel" selects the bookings child.
                        if (item.GetType().Name == data.Entity.SubTabToBeSelected.ToString())
                        {
                            if (item.GetType() == typeof(TrainingNeedsViewModel))
                            {
                                TrainingNeedsViewModel vm = item as TrainingNeedsViewModel;
                                if (vm != null)
                                {
                                    vm.IsSelected = true;

                                    // Training needs receives the data only when at least one of
                                    // the service, appraisal or on-board appraisal ids is present
                                    // and its collection exists.
                                    if ((!string.IsNullOrWhiteSpace(data.Entity.ServiceId)
                                            || !string.IsNullOrWhiteSpace(data.Entity.AppraisalId)
                                            || !string.IsNullOrWhiteSpace(data.Entity.OnBoardAppraisalId))
                                        && vm.TrainingNeedsCollection != null)
                                    {
                                        vm.TrainingNeedsCollection.SetProperties(data);
                                    }
                                }
                            }
                            else if (item.GetType() == typeof(TrainingBookingsViewModel))
                            {
                                TrainingBookingsViewModel vm = item as TrainingBookingsViewModel;
                                if (vm != null)
                                {
                                    vm.IsSelected = true;

                                }
                            }

                            // Stops at the first match, so at most one child is selected.
                            break;
                        }
                    }
                }
            }
        }

        private void SetURLInternally(BaseScrollItem<CrewWorkingList> parameter, string tabToBeSelected)
        {
            if (parameter != null)
            {
                // Nothing is set if the parameter, its entity or the tab key is missing.
                if (parameter.Entity != null && !string.IsNullOrWhiteSpace(tabToBeSelected))
                {
                    // The surname is passed under the CrewLastName key, together with the crew id,
                    // forename and the sub-tab for the bio-data view to open on.
                    Dictionary<string, object> paramDic = new Dictionary<string, object>
                    {
                        {"CrewId", parameter.Entity.CrewId},
                        {"CrewForeName", parameter.Entity.CrewForeName},
                        {"CrewLastName", parameter.Entity.CrewSurName},
                        {"NavigateSelectedTab", tabToBeSelected}
                    };

                    var source = new Framework.Common.Model.PageSourceParameters
                    {
                        NavigationDetails = new PageSourceNavigationDetails
                        {
                            ModuleName = "Crew",
                            ViewName = "BioDataNavItem",
                            Param = paramDic
                        }

                    };

                    SetURL(source);
                }
            }
        }

        public override void Cleanup()
        {
            if (_items != null)
            {
                // Cleans up the child tabs; a later read of Items would build a fresh collection
                // and check the permissions again.
                _items.Cleanup();
                _items = null;
            }

            if (_refreshParameter != null)
            {
                // Also cleans up the scroll item handed in through Refresh, so the caller should
                // not reuse that object after this tab is cleaned up.
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            base.Cleanup();
        }
    }
}
