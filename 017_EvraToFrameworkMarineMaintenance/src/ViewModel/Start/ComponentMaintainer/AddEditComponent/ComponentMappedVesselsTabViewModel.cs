/*
 * Backs the mapped-vessels tab. On refresh it loads the vessels mapped to the component whose
 * PtrId came from the shared object and shows each one as a view model. The load is started
 * without being awaited. The busy indicator wraps the request, and cancellation is caught and
 * ignored. Cleanup releases the vessel list.
 */
using System;
using EvraTo.DataServices;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Shared;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

using System.Linq.Expressions;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.AddEditComponent
{
    public class ComponentMappedVesselsTabViewModel : TabItemViewModel
    {
        #region Properties

        private SpecialisedObservableCollection<MarineVesselDetailResponseViewModel> _vesselList;
        public SpecialisedObservableCollection<MarineVesselDetailResponseViewModel> VesselList { get { return _vesselList; } set { Set(() => VesselList, ref _vesselList, value); } }

        /// <summary>
        /// A blank id means no request is sent, and the list keeps whatever it already shows.
        /// </summary>
        private string _componentId;

        #endregion

        #region Constructor
        public ComponentMappedVesselsTabViewModel(INavigationContext context, GenericComponentDetailViewModel sharedObject)
            : base(context, "MAPPED VESSELS", true, false)
        {
            if (sharedObject != null)
            {
                _componentId = sharedObject.PtrId;
            }
        }
        #endregion
        
        #region Init
        public override void Refresh(object parameter)
        {
            // Not awaited, so Refresh returns before the vessels arrive.
            var init = InitialiseVesselList();
        }

        private async Task InitialiseVesselList()
        {
            // Created once and reused across refreshes.
            if (VesselList == null)
            {
                VesselList = new SpecialisedObservableCollection<MarineVesselDetailResponseViewModel>(NavigationContext);
            }

            // Get the current Cancellation Token
            List<MarineVesselDetailResponse> result = null;
            // Reads the current token without releasing it or creating a new one.
            var token = GetCurrentCancellationToken();

            // Indicate that loading is in progress
            AddIsBusy();

            try
            {
                if (!string.IsNullOrWhiteSpace(_componentId))
                {
                    result = await VMService.DataService.SSMarineMaintainerAPI.GetComponentMappedVesselListById(_componentId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Indicate that loading is complete
                RemoveIsBusy();
            }

            // On a null result, including after cancellation, or on an empty result, the rows
            // already shown are left unchanged.
            if (result != null && result.Any())
            {
                // The list is cleared before the rows are added, so each refresh shows the
                // vessels once.
                VesselList.Clear();
                VesselList.AddRange(
                    result.Select(x => new MarineVesselDetailResponseViewModel(x, NavigationContext)).ToList());
            }
        }

        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Cleans up the rows and drops the list, so the next refresh creates a new one.
            if (VesselList != null)
            {
                VesselList.Cleanup();
                VesselList = null;
            }
        }
        #endregion
    }
}
