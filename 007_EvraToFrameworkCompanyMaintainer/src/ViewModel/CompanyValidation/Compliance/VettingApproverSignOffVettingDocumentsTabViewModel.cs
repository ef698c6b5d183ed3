/*
 * Builds the vetting documents tab of the sign-off page. Refresh resolves the user, then loads in
 * turn the request's header details, the logged-in user's vetting categories and the sign-off
 * roles for the request. From these it derives two flags: whether any of the user's categories is
 * on the request, and whether any of the user's roles is a sign-off role. The flags, the user and
 * the callbacks go into a new compliance list, while a side-detail panel is created once and reset
 * to hidden and disabled. The list, the panel and a messenger subscription for fail actions report
 * back through the handlers below, and Cleanup detaches and releases them.
 */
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
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.CompanyMaintainer.Model;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    public class VettingApproverSignOffVettingDocumentsTabViewModel : TabItemViewModel<CompanyMaintainerParameterWrapper>
    {
        private Action<bool> _enableActionDependingOnResponsibility;
        private List<Lookup> _categoryList;
        private VettingApproverHeaderDetails _headerDetails;
        private List<string> _signOffuserList;
        private bool _isReadOnly;
        private VettingApproverSignOffComplianceCollectionViewModel _complianceList;
        private ComplianceSideDetailViewModel _complianceDetails;
        private string _companyRequestType;
        private User _user;

        public bool IsReadOnly { get => _isReadOnly; set => Set(() => IsReadOnly, ref _isReadOnly, value); }
        public VettingApproverSignOffComplianceCollectionViewModel ComplianceList { get => _complianceList; set => Set(() => ComplianceList, ref _complianceList, value); }
        public ComplianceSideDetailViewModel ComplianceDetails { get => _complianceDetails; set => Set(() => ComplianceDetails, ref _complianceDetails, value); }
        public string CompanyRequestType { get => _companyRequestType; set => Set(() => CompanyRequestType, ref _companyRequestType, value); }
        public User User { get => _user; private set => Set(() => User, ref _user, value); }

        public VettingApproverSignOffVettingDocumentsTabViewModel(INavigationContext context, Action<bool> enableActionDependingOnResponsibility) : base(context, "VETTING DOCUMENTS") 
        {
            _enableActionDependingOnResponsibility = enableActionDependingOnResponsibility;
            // Registered per instance with this as recipient, and Cleanup unregisters the same
            // handler. The design-time constructor registers nothing.
            Messenger.Default.Register<EntityChangedMessage<SignOffFailActionParameter>>(this, OnFailPerformed);
        }

        #region Constructor for Design Time
        public VettingApproverSignOffVettingDocumentsTabViewModel() : base(NavigationContext.DesignContext(), "VETTING DOCUMENTS")
        { }
        #endregion

        private void OnViewClick(bool isVisible)
        {
            if (ComplianceDetails != null)
            {
                ComplianceDetails.IsVisible = isVisible;
                // Follows the selected row, and is false when the list is missing, empty or has no
                // selection.
                ComplianceDetails.IsMyResponsibility = (ComplianceList != null && ComplianceList.Any() && ComplianceList.SelectedItem != null) ? ComplianceList.SelectedItem.IsMyResponsbility : false;
            }
        }

        private void OnSelectedItemChanged(CompanyMaintainerVettingQuestionsEntityWrapper entityWrapper)
        {
            if (ComplianceDetails != null)
            {
                // A null selection disables the panel. A non-null one enables it, but reloads its
                // content only while the panel is visible.
                if (entityWrapper != null)
                {
                    ComplianceDetails.IsEnabled = true;
                    ComplianceDetails.IsMyResponsibility = entityWrapper.IsMyResponsbility;
                    if (ComplianceDetails.IsVisible)
                        ComplianceDetails.RefreshAfterSave(entityWrapper);
                }
                else
                    ComplianceDetails.IsEnabled = false;
            }
        }
        private async Task GetCompanyRequestType(string vettingRequestId)
        {
            AddIsBusy();
            try
            {
                _headerDetails = await VMService.DataService.ShipsureMaintainerService.GetVettingCompanyHeaderDetails(vettingRequestId);
                // A null header leaves CompanyRequestType empty. Only cancellation is swallowed
                // here; other exceptions leave the method after RemoveIsBusy.
                CompanyRequestType = _headerDetails != null ? _headerDetails.VettingRequestType : string.Empty;
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetCategoryListAssignedToLoggedUser()
        {
            // Reset to empty first, so a failed call leaves an empty list and
            // IsCategoryMappedToRequest returns false. A null result from the service also gives
            // false.
            _categoryList = new List<Lookup>();
            AddIsBusy();
            try
            {
                _categoryList = await VMService.DataService.ShipsureMaintainerService.GetLoggedInUserApplicableVettingCategories();
            }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetSignOffUserListForRequest(string vrId) {
            // Same pattern: any exception leaves an empty list, and IsSignOffUserRoleAssigned then
            // returns false.
            _signOffuserList = new List<string>();
            AddIsBusy();
            try
            {
                _signOffuserList = await VMService.DataService.ShipsureMaintainerService.SignOffUserRolesById(vrId);
            }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// True when any of the user's category identifiers also appears among the request header's
        /// categories, and false if either list is null or empty. Example: user categories A and B
        /// against request categories C and B; A is not found, B is, so the loop stops and returns
        /// true.
        /// </summary>
        private bool IsCategoryMappedToRequest()
        {
            bool flag = false;
            if (_categoryList != null && _categoryList.Any() && _headerDetails != null && _headerDetails.CategoryList != null && _headerDetails.CategoryList.Any())
            {
                foreach (var cat in _categoryList)
                {
                    if (_headerDetails.CategoryList.Select(x=>x.Identifier).ToList().Contains(cat.Identifier))
                    {
                        flag = true;
                        break;
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Compares the request's sign-off role strings with the user's RoleId values. Sign-off
        /// roles R1 and R2 against user roles R2 and R5 returns true at R2; no overlap, or no roles
        /// at all, gives false.
        /// </summary>
        private bool IsSignOffUserRoleAssigned()
        {
            bool flag = false;
            if (User != null && User.Roles != null && User.Roles.Any() && _signOffuserList != null && _signOffuserList.Any())
            {
                foreach (var role in _signOffuserList)
                {
                    if (User.Roles.Select(x => x.RoleId).ToList().Contains(role))
                    {
                        flag = true;
                        break;
                    }
                }
            }
            return flag;
        }

        private async Task GetCurrentUser()
        {
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // If the call is cancelled, User keeps its previous value.
                User = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Passed to the side panel as its notes callback, so saving notes there asks the current
        /// list to refresh for that title id.
        /// </summary>
        private void RefreshCompanyTitleListOnAddNotes(string titleId)
        {
            if (ComplianceList != null)
            {
                ComplianceList.RefreshOnNotesSaved(titleId);
            }
        }
        private void OnFailPerformed(EntityChangedMessage<SignOffFailActionParameter> result)
        {
            // Ignored until a Refresh has built ComplianceList; the message's Entity is passed to
            // the list unchanged.
            if (ComplianceList != null && result != null)
            {
                ComplianceList.RefreshAfterFail(result.Entity);
            }
        }

        public async override void Refresh(CompanyMaintainerParameterWrapper parameter)
        {
            if (parameter != null)
            {
                // A user supplied in the parameter is used as given; only when none is supplied is
                // it fetched from the session.
                if (parameter._loggedInUser == null)
                    await GetCurrentUser();
                else
                    User = parameter._loggedInUser;

                IsReadOnly = parameter.IsReadOnly;
                // The header and both lists must be loaded before the two flag checks below, which
                // read them. The awaits run one after another, and parameter.Entity must be
                // non-null.
                await GetCompanyRequestType(parameter.Entity.VettingRequestId);
                await GetCategoryListAssignedToLoggedUser();
                await GetSignOffUserListForRequest(parameter.Entity.VettingRequestId);

                var isCategoryMapped = IsCategoryMappedToRequest();
                var isUserRoleAssign = IsSignOffUserRoleAssigned();

                // Every refresh builds a new list that replaces the previous one, carrying the two
                // flags, the user and OnViewClick as its view callback.
                ComplianceList = new VettingApproverSignOffComplianceCollectionViewModel(parameter.Entity.CmpId, parameter.Entity.CompanyName, isCategoryMapped, isUserRoleAssign, parameter.Entity.VettingRequestId,
                    parameter.Entity.VettingStatusId, User, NavigationContext, OnViewClick, _enableActionDependingOnResponsibility);
                ComplianceList.IsCallFromViewPage = IsReadOnly;
                if (ComplianceList != null)
                {
                    ComplianceList.OnSelectedItemChanged += OnSelectedItemChanged;
                    ComplianceList.Refresh();
                }

                // The panel is created only on the first refresh, so it keeps the read-only flag
                // and notes callback it was built with. Each refresh only hides and disables it
                // until a row is selected.
                if (ComplianceDetails == null)
                {
                    ComplianceDetails = new ComplianceSideDetailViewModel(NavigationContext, IsReadOnly, RefreshCompanyTitleListOnAddNotes);
                }
                ComplianceDetails.IsVisible = false;
                ComplianceDetails.IsEnabled = false;
            }
            base.Refresh(parameter);
        }
        public override void Cleanup()
        {
            // Child view models are cleaned up before their fields are cleared, and the list's
            // selection handler is removed before the list's own Cleanup.
            if (_complianceDetails != null)
            {
                _complianceDetails.Cleanup();
                _complianceDetails = null;
            }

            if (_complianceList != null)
            {
                _complianceList.OnSelectedItemChanged -= OnSelectedItemChanged;
                _complianceList.Cleanup();
                _complianceList = null;
            }

            _categoryList = null;

            _headerDetails = null;
            _user = null;
            _signOffuserList = null;
            _enableActionDependingOnResponsibility = null;
            Messenger.Default.Unregister<EntityChangedMessage<SignOffFailActionParameter>>(this, OnFailPerformed);
            base.Cleanup();
        }
    }
}
