/*
 * Runs the "VETTING DOCUMENTS" tab, which lists compliance items for one company vetting request
 * next to a side panel with details for the selected item. Refresh gets the user and the request
 * header either from the incoming parameter or from services, loads the categories assigned to the
 * logged-in user, and then builds a new compliance list that is told whether any of those
 * categories belong to the request. The list and the side panel talk to each other through
 * callbacks handed over when they are built. Pass and fail messages are registered in the
 * constructor and passed on to the list until Cleanup unregisters them.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.CompanyMaintainer.Model;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    public class CompanyMaintainerVettingDocumentsTabViewModel : TabItemViewModel<CompanyMaintainerParameterWrapper>
    {       
        /// <summary>
        /// Categories that apply to the logged-in user, compared with the request's categories in
        /// IsCategoryMappedToRequest.
        /// </summary>
        List<Lookup> _categoryList;
        /// <summary>
        /// Header of the current vetting request, taken from the parameter or fetched by request
        /// id; it supplies CompanyRequestType and the request's category list.
        /// </summary>
        VettingApproverHeaderDetails _headerDetails;
        CompanyMaintainerParameterWrapper _currentParameter;
        #region Public Properties

        bool _isReadOnly;
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { Set(() => IsReadOnly, ref _isReadOnly, value); }
        }

        CompanyMaintainerComplianceCollectionViewModel _complianceList;
        public CompanyMaintainerComplianceCollectionViewModel ComplianceList
        {
            get { return _complianceList; }
            set { Set(() => ComplianceList, ref _complianceList, value); }
        }

        ComplianceSideDetailViewModel _complianceDetails;
        public ComplianceSideDetailViewModel ComplianceDetails
        {
            get { return _complianceDetails; }
            set { Set(() => ComplianceDetails, ref _complianceDetails, value); }
        }

        string _companyRequestType;
        public string CompanyRequestType
        {
            get { return _companyRequestType; }
            set { Set(() => CompanyRequestType, ref _companyRequestType, value); }
        }

        User _user;
        public User User
        {
            get { return _user; }
            private set { Set(() => User, ref _user, value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The message registrations made here stay active until Cleanup, so Pass and Fail messages
        /// reach the list across repeated refreshes.
        /// </summary>
        public CompanyMaintainerVettingDocumentsTabViewModel(INavigationContext context) : base(context, "VETTING DOCUMENTS", false)
        {
            Messenger.Default.Register<EntityChangedMessage<PassActionParameter>>(this, OnPassPerformed);
            Messenger.Default.Register<EntityChangedMessage<FailActionParameter>>(this, OnFailPerformed);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Replaces any current cancellation token before asking the session for the user; a
        /// cancellation is swallowed and leaves User unchanged. The busy counter is always
        /// decremented in finally.
        /// </summary>
        private async Task GetCurrentUser()
        {
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                User = await this.VMService.UserSessionData.GetCurrentUser();                
            }
            catch (OperationCanceledException)
            {}
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Callback given to the compliance list to show or hide the side panel. The responsibility
        /// flag comes from the selected item and is false when the list is null, empty or has no
        /// selection.
        /// </summary>
        private void OnViewClick(bool isVisible)
        {
            if (ComplianceDetails != null)
            {
                ComplianceDetails.IsVisible = isVisible;
                ComplianceDetails.IsMyResponsibility = ComplianceList != null && ComplianceList.Any() && ComplianceList.SelectedItem != null ? ComplianceList.SelectedItem.IsMyResponsbility : false;
            }
        }

        /// <summary>
        /// The panel is enabled only while an item is selected, and it reloads its contents only
        /// when visible, so a hidden panel keeps stale data until it is shown again.
        /// </summary>
        private void OnSelectedItemChanged(CompanyMaintainerVettingQuestionsEntityWrapper entityWrapper)
        {
            if (ComplianceDetails != null)
            {
                ComplianceDetails.IsEnabled = entityWrapper != null;
                ComplianceDetails.IsMyResponsibility = entityWrapper != null ? entityWrapper.IsMyResponsbility : false;
                if (ComplianceDetails.IsVisible)
                {
                    ComplianceDetails.RefreshAfterSave(entityWrapper);
                }
            }
        }

        /// <summary>
        /// If the service returns no header, CompanyRequestType becomes an empty string and
        /// _headerDetails stays null, so IsCategoryMappedToRequest later returns false.
        /// </summary>
        private async Task GetCompanyRequestType(string vettingRequestId)
        {            
            AddIsBusy();
            try
            {                
                _headerDetails = await VMService.DataService.ShipsureMaintainerService.GetVettingCompanyHeaderDetails(vettingRequestId);
                CompanyRequestType = _headerDetails != null ? _headerDetails.VettingRequestType : string.Empty;
            }
            catch (OperationCanceledException)
            {}
            finally
            {
                RemoveIsBusy();
            }
        }


        /// <summary>
        /// The list is reset to empty before the call; if the call throws, the exception is
        /// swallowed and the empty list remains, which makes the category check false.
        /// </summary>
        private async Task GetCategoryListAssignedToLoggedUser()
        {
            _categoryList = new List<Lookup>();
            AddIsBusy();
            try
            {
                _categoryList = await VMService.DataService.ShipsureMaintainerService.GetLoggedInUserApplicableVettingCategories();                             
            }
            catch (Exception)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// True when at least one of the user's category identifiers appears among the request's.
        /// Example: user {A, B} and request {C, B} gives true on B; either list being null or empty
        /// gives false.
        /// </summary>
        private bool IsCategoryMappedToRequest()
        {
            bool isMapped = false;
            if (_categoryList != null && _categoryList.Any() && _headerDetails != null && _headerDetails.CategoryList != null && _headerDetails.CategoryList.Any())
            {
                foreach (var item in _categoryList)
                {
                    if (_headerDetails.CategoryList.Select(x => x.Identifier).ToList().Contains(item.Identifier))
                    {
                        isMapped = true;
                        break;
                    }
                }
            }
            return isMapped;
        }

        /// <summary>
        /// Before the first Refresh ComplianceList is null, so messages that arrive earlier are
        /// ignored.
        /// </summary>
        private void OnPassPerformed(EntityChangedMessage<PassActionParameter> result)
        {
            if (ComplianceList != null && result != null)
            {
                ComplianceList.RefreshAfterPass(result.Entity);
            }
        }

        private void OnFailPerformed(EntityChangedMessage<FailActionParameter> result)
        {
            if (ComplianceList != null && result != null)
            {
                ComplianceList.RefreshAfterFail(result.Entity);
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The order matters: User must be set before the list is built because it is passed to the
        /// list's constructor, and both the header and the category list must be loaded before the
        /// mapping check. A null parameter only toggles the busy state.
        /// </summary>
        public async override void Refresh(CompanyMaintainerParameterWrapper parameter)
        {
            AddIsBusy();
            try
            {
                if (parameter != null)
                {
                    _currentParameter = parameter;
                    if (parameter._loggedInUser == null)
                    {
                        await GetCurrentUser();
                    }
                    else { User = parameter._loggedInUser; }
                    IsReadOnly = parameter.IsReadOnly;
                    if (parameter.HeaderDetails == null)
                    {
                        await GetCompanyRequestType(parameter.Entity.VettingRequestId);
                    }
                    else
                    {
                        _headerDetails = parameter.HeaderDetails;
                        CompanyRequestType = _headerDetails != null ? _headerDetails.VettingRequestType : string.Empty;
                    }
                    await GetCategoryListAssignedToLoggedUser();
                    // The side panel is created on the first refresh and reused afterwards; it is
                    // reset to hidden and disabled until an item is selected.
                    if (ComplianceDetails == null)
                    {
                        ComplianceDetails = new ComplianceSideDetailViewModel(NavigationContext, IsReadOnly, RefreshCompanyTitleListOnAddNotes);
                    }
                    ComplianceDetails.IsVisible = false;
                    ComplianceDetails.IsEnabled = false;
                    bool isCategoryMapped = IsCategoryMappedToRequest();

                    // A new list is built on every refresh and then subscribed to and loaded, so
                    // the selection handler is attached before any item can be selected.
                    ComplianceList = new CompanyMaintainerComplianceCollectionViewModel(parameter.Entity.CmpId, parameter.Entity.VettingRequestId, parameter.Entity.VettingStatusId, parameter.Entity.CompanyName, isCategoryMapped, User, NavigationContext, OnViewClick);
                    ComplianceList.IsCallFromViewPage = IsReadOnly;
                    ComplianceList.OnSelectedItemChanged += OnSelectedItemChanged;
                    ComplianceList.Refresh();                                  
                }
            }
            catch (OperationCanceledException)
            {}
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Callback passed to the side panel; after notes are saved it lets the list refresh the
        /// row for that title id.
        /// </summary>
        private void RefreshCompanyTitleListOnAddNotes(string titleId)
        {
            if (ComplianceList != null)
            {
                ComplianceList.RefreshOnNotesSaved(titleId);
            }
        }

        /// <summary>
        /// Cleans up and drops the list, clears the cached request state and unregisters both
        /// message handlers so this instance stops receiving them.
        /// </summary>
        public override void Cleanup()
        {
            if (_complianceList != null)
            {
                _complianceList.Cleanup();
                _complianceList = null;
            }            
            _companyRequestType = null;
            _user = null;
            _headerDetails = null;
            _currentParameter = null;
            Messenger.Default.Unregister<EntityChangedMessage<PassActionParameter>>(this, OnPassPerformed);
            Messenger.Default.Unregister<EntityChangedMessage<FailActionParameter>>(this, OnFailPerformed);
            base.Cleanup();
        }
        #endregion
    }
}
