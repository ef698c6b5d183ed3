/*
 * Loads answer-list library entries from the data service, filtered by a state chosen from
 * ActiveList, and wraps each response in a view model. The constructor fills ActiveList from the
 * Criticality enum and preselects its first value. SearchCommand, enabled only while a flag is
 * selected, calls Refresh, which turns that flag into the request's IsDeleted filter. Add and edit
 * navigate to a separate add/edit view and pass RefreshAfterSave so that a save can call
 * RefreshListing back. Delete subscribes to the item's DeleteExecuted event, awaits the deletion
 * and then refreshes again.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServiceContracts;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.EnvironmentalManagement;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.EnvironmentalManagement;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.DataServiceContracts.EnvironmentalManagement;
using EvraTo.DataServices.Shared.Enumerations;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using Criticality = EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations.Criticality;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class EnvmanAnswerListLibraryEntityCollection : BaseEntityCollection<EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel>
    {
        #region Variables
        private SpecialisedObservableCollection<Criticality> _activeList;
        private Criticality? _selectedActiveFlag;
        private RelayCommand _searchCommand;
        #endregion

        #region Observable Properties
        public SpecialisedObservableCollection<Criticality> ActiveList
        {
            get
            {
                return _activeList;
            }
            set
            {
                Set(() => ActiveList, ref _activeList, value);
            }
        }
        public Criticality? SelectedActiveFlag
        {
            get
            {
                return _selectedActiveFlag;
            }
            set
            {
                Set(() => SelectedActiveFlag, ref _selectedActiveFlag, value);
            }
        }
        #endregion

        #region Commands
        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Command to load search criteria
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                // The command is built on first access and cached, so every binding shares one
                // instance until Cleanup clears the field.
                return _searchCommand ??
                    (_searchCommand = new RelayCommand(() => SearchList(), () => CanSearchList()));
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// 
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Constructor(parameterised)
        /// </summary> 
        /// <param name="navigationContext"></param>
        public EnvmanAnswerListLibraryEntityCollection(INavigationContext navigationContext) : base(navigationContext)
        {
            // Runs in the parameterised constructor only, so SelectedActiveFlag already has a
            // value before the first search can run.
            GetActiveFlagList();
        }

        /// <summary>
        /// 
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Constructor(default)
        /// </summary>
        public EnvmanAnswerListLibraryEntityCollection() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                // NOOP
            }
        }
        #endregion

        #region Methods
        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023 
        /// PURPOSE     : Refresh
        /// </summary> 
        /// <param name="token"></param>
        /// <returns></returns>
        protected override async Task Refresh(CancellationToken token)
        {
            // Each AddIsBusy is matched by the RemoveIsBusy in the finally block below, so a
            // failed or cancelled service call still releases the busy state.
            AddIsBusy();
             
            var request = new EnvmanAdditionalDetailsAnswerListLibraryRequest();
            if (SelectedActiveFlag != null)
            {
                // The flag's key decides the filter: -1 gives null (no state filter), 1 gives
                // false, and any other key gives true. For example, a key of 1 sets IsDeleted to
                // false.
                int stateId = Convert.ToInt16(EnumsHelper.GetKeyValue(SelectedActiveFlag.Value));
                if (stateId == -1)
                {
                    request.IsDeleted = null;
                }
                else if (stateId == 1)
                {
                    request.IsDeleted = false;
                }
                else
                {
                    request.IsDeleted = true;
                }
            }
            else
            {
                // With no flag selected, the request has no state filter, the same as key -1.
                request.IsDeleted = null;
            }
            List<EnvmanAdditionalDetailsAnswerListLibraryResponse> userDefinedList = null;
            try
            {
                if (request != null)
                {
                    // The token lets the caller cancel the request. A cancellation is caught below
                    // and leaves userDefinedList null, so nothing is added. Any other exception
                    // propagates after the busy state is released.
                    userDefinedList = await VMService.DataService.VesselEnvManService.GetUserDefinedListLibrary(request, token);
                }

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty result adds nothing. Otherwise each response becomes a new view
            // model sharing this collection's navigation context.
            if (userDefinedList != null && userDefinedList.Any())
            {
                this.AddRange(userDefinedList.Select(x => new EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023
        /// PURPOSE     : Execute add
        /// </summary>
        protected override void ExecuteAdd()
        {
            // ParentId is this collection's ID. RefreshAfterSave receives a bool from the add/edit
            // view and forwards it to RefreshListing.
            var parameter = new EnvironmentalManagementParameter()
            {
                ParentId = ID, //cmpId 
                RefreshAfterSave = e => RefreshListing(e)               
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditEnvmanAdditionalUserDefinedListView(NavigationContext, parameter);
        }

        /// <summary> 
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023
        /// PURPOSE     : Execute edit
        /// </summary>
        /// <param name="item"></param>
        protected override void ExecuteEdit(EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel item)
        {
            // EllId comes from SelectedItem, not from the item argument, and is null when nothing
            // is selected.
            var parameter = new EnvironmentalManagementParameter()
            {
                ParentId = ID , //cmpId 
                EllId = SelectedItem != null ? SelectedItem.EllId : null, //Itemid
                RefreshAfterSave = e => RefreshListing(e),
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditEnvmanAdditionalUserDefinedListView(NavigationContext, parameter);
        }

        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023
        /// PURPOSE     : Execute delete
        /// </summary>
        /// <param name="item"></param>
        protected override async Task ExecuteDelete(EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel item)
        {
            // The handler is attached before awaiting Delete so that the item's DeleteExecuted
            // outcome can reach RefreshListing.
            SelectedItem.DeleteExecuted += SelectedItem_DeleteExecuted;
            AddIsBusy();
            try
            {
                await SelectedItem.Delete();
            }
            finally
            {
                RemoveIsBusy();
            }
            // Runs whatever DeleteExecuted reported, in addition to any refresh that
            // RefreshListing has already started.
            this.Refresh();
        }
        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023
        /// PURPOSE     : Determines if delete can be executed         
        /// </summary>
        /// <returns></returns>
        protected override bool CanDelete()
        {
            // Only a selected item whose IsActive is false can be deleted.
            return SelectedItem != null && !SelectedItem.IsActive;
        }

        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023
        /// PURPOSE     : Refresh listing
        /// </summary>
        /// <param name="refresh"></param>
        private void RefreshListing(bool refresh)
        {
            // Clears the dirty state at three levels: this collection, its navigation context and
            // the parent context. After a save, none of them then reports pending changes.
            ClearIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            if (NavigationContext.ParentNavigationContext != null)
            {
                NavigationContext.ParentNavigationContext.ClearIsDirty();
            }

            // A false argument clears the dirty flags without reloading the list.
            if (refresh)
            {
                this.Refresh();
            }
        }

        /// <summary> 
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023
        /// PURPOSE     : On delete executed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void SelectedItem_DeleteExecuted(object sender, EventArgs<bool> eventArgs)
        {
            // Only a non-null event whose Data is true leads to RefreshListing. A false or null
            // result is ignored.
            if (eventArgs != null && eventArgs.Data)
            {
                RefreshListing(eventArgs.Data);
            }
        }

        /// <summary>
        ///  
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023
        /// PURPOSE     : Get active flag list
        /// </summary>
        private void GetActiveFlagList()
        {
            // Holds every Criticality value, in the order Enum.GetValues returns them.
            ActiveList = new SpecialisedObservableCollection<Criticality>(Enum.GetValues(typeof(Criticality)).OfType<Criticality>().ToList());

            if (ActiveList != null && ActiveList.Any())
            {
                // Preselects the first value, so the first search already has a filter and
                // CanSearchList returns true.
                SelectedActiveFlag = ActiveList.FirstOrDefault();
            }
        }

        /// <summary>
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023
        /// PURPOSE     : Can search list 
        /// </summary>
        /// <returns></returns>
        private bool CanSearchList()
        {
            // Controls whether SearchCommand is enabled.
            return SelectedActiveFlag != null;
        }

        /// <summary>
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023
        /// PURPOSE     : Search list
        /// </summary>
        private void SearchList()
        {
            this.Refresh();
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// MODULE      : MarineMaintenance
        /// CREATED ON  : 08-March-2023
        /// PURPOSE     : Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Releases the flag list and clears the selection. The command field is set to null,
            // so reading SearchCommand after Cleanup would build a new command. Base cleanup runs
            // last.
            if (_activeList != null)
            {
                _activeList.Cleanup();
                _activeList = null;
            }

            if (_selectedActiveFlag != null)
            {
                _selectedActiveFlag = null;
            }

            _searchCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
