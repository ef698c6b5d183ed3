/*
 * Supplies pages of crew medical-history rows to a scrolling list and opens the medical-history
 * tab of a crew member's summary. The base collection asks GetItems for each page. GetItems pairs
 * the page request with the criteria in MedicalHistorySearchRequest, calls the crewing data
 * service and wraps each returned record in a view model. Both commands end in the same
 * navigation, which first checks a Crew security key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class MedicalHistoryDetailsPageCollectionViewModel : BaseScrollCollection<MedicalHistoryDetailsViewModel>
    {
        #region - Fields -
        /// <summary>
        /// These search criteria must be set before paging; while they are null, GetItems returns
        /// an empty result without calling the service.
        /// </summary>
        public MedicalHistoryRequest MedicalHistorySearchRequest;

        private RelayCommand<MedicalHistoryDetailsViewModel> _navigateCrewMedicalHistoryTabCommand;
        private RelayCommand _navCrewMedicalHistoryTab;
        #endregion

        #region - Constructor -
        public MedicalHistoryDetailsPageCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            AutoPage = true;
        }
        #endregion

        #region - Command -

        public RelayCommand<MedicalHistoryDetailsViewModel> NavigateCrewMedicalHistoryTabCommand => _navigateCrewMedicalHistoryTabCommand ?? (_navigateCrewMedicalHistoryTabCommand = new RelayCommand<MedicalHistoryDetailsViewModel>(this.NavigateCrewMedicalHistoryTabView));
        public RelayCommand NavCrewMedicalHistoryTab => _navCrewMedicalHistoryTab ?? (_navCrewMedicalHistoryTab = new RelayCommand(this.NavCrewMedicalHistoryDetailsTab));

       

        private void NavCrewMedicalHistoryDetailsTab()
        {
            if (SelectedItem != null)
            {
                // This uses the list's current selection, so the parameterless command does
                // nothing when no row is selected.
                this.NavigateCrewMedicalHistoryTabView(base.SelectedItem);
            }
        }

        private void NavigateCrewMedicalHistoryTabView(MedicalHistoryDetailsViewModel medicalHistoryDetails)
        {
            // Without the permission the user gets a warning; with it, a null row is ignored
            // silently.
            if(VMService.ModuleService.GetSecurityKey("Crew", "E229CB4F-8101-4B75-A9EC-6F02C4987E86").Permission)
            {
                if (medicalHistoryDetails != null)
                {
                    // The new crew view model is preset to the medical-history tab and the medical
                    // sub-tab, so the summary opens directly on that page.
                    var crewVM = new CrewWorkingListViewModel(this.NavigationContext) { CrewId = medicalHistoryDetails.CrewId, CrewForeName = medicalHistoryDetails.CrewFirstName, CrewSurName = medicalHistoryDetails.CrewLastName, TabToBeSelected = CrewBioDataTab.MedHistory, SubTabToBeSelected = CrewBioDataSubTab.Medical };
                    base.VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(crewVM, crewVM.CrewId, null, false);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "You dont have access to Crew Medical History details view.");
                return;
            }
           
        }
        #endregion

        #region - Protected Asynce Method-
        protected override async Task<ScrollResult<List<MedicalHistoryDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (MedicalHistorySearchRequest != null)
            {
                PagedResponse<List<MedicalHistoryDetails>> data = new PagedResponse<List<MedicalHistoryDetails>>();
                // The busy marker is removed in finally, whether the call succeeds, is cancelled
                // or throws.
                this.AddIsBusy();
                try
                {
                    // A cancelled request is swallowed and leaves data as the freshly created
                    // response, which then goes through the same check below.
                    data = await this.VMService.DataService.CrewingDataserviceAPI.GetMedicalHistoryDetailsPaged(new CorePagedRequest<MedicalHistoryRequest>(request, MedicalHistorySearchRequest), token);
                }
                catch (OperationCanceledException)
                { }
                finally { this.RemoveIsBusy(); }
                // A missing or empty result yields an empty ScrollResult rather than a page with
                // no items; otherwise the paging figures are copied from the response.
                if (data != null && data.Result != null && data.Result.Any())
                {
                    var searchResult = data.Result.Select(x => new MedicalHistoryDetailsViewModel(x, this.NavigationContext)).ToList();

                    return new ScrollResult<List<MedicalHistoryDetailsViewModel>>(searchResult, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            return ScrollResult<List<MedicalHistoryDetailsViewModel>>.EmptyResult();
        }

        #endregion

        #region - Dispose -
        public override void Cleanup()
        {
            this._navigateCrewMedicalHistoryTabCommand = null;
            this._navCrewMedicalHistoryTab = null;
            this.MedicalHistorySearchRequest = null;
            base.Cleanup();
        }
        #endregion

    }
}
