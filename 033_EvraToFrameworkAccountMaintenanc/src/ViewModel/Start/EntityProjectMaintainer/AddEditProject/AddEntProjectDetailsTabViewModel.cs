/*
 * Backs the details tab used when adding, editing or viewing an entity project. The constructor
 * stores the mode flags and the shared project model, then builds the user and company lookups,
 * fills the status, type and stage lists, and sets up the attachment collection. For an existing
 * project it starts two async loads that turn the stored manager and customer ids into lookup
 * selections with display names. Picks made in either lookup write the ids back into the shared
 * model, and attachment changes are passed on through ExternalChanges. Cleanup tears down every
 * collection and lookup the tab owns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Purchasing;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer.AddEditProject
{
    public class AddEntProjectDetailsTabViewModel : TabItemViewModel<EntProjectDetailViewModel>
    {
        /// <summary>
        /// Invoked by RaiseExternalChanges whenever the attachment collection reports a change;
        /// Cleanup sets it to null.
        /// </summary>
        public Action ExternalChanges;

        #region Fields

        /// <summary>
        /// Attribute lookup rows that InitialiseItems sorts into project stages and project types
        /// by LookupCode; when null or empty, both lists stay empty.
        /// </summary>
        private List<PurchasingAttributeLookupCodeDetail> _attributLookupResponse;

        private DocumentDetailCollectionViewModel _items;

        private bool _isViewMode;

        /// <summary>
        /// The project model that the selection handlers write ManagerId and CmpId into, and that
        /// the async loads read those ids from.
        /// </summary>
        private EntProjectDetailViewModel _sharedObject;

        private bool _isProjectCodeVisible;

        private SpecialisedObservableCollection<Lookup> _status;

        private SpecialisedObservableCollection<Lookup> _projectTypes;

        private SpecialisedObservableCollection<Lookup> _projectStages;

        private UserLookupControlViewModel _usersLookup;

        private CompanyLookupControlViewModel _customerLookup;
        #endregion

        #region Properties

        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        public EntProjectDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }

        /// <summary>
        /// True when editing or viewing. It decides whether the existing manager and customer are
        /// loaded, and whether the status is defaulted to active for a new entry.
        /// </summary>
        public bool IsProjectCodeVisible
        {
            get { return _isProjectCodeVisible; }
            set
            {
                Set(() => IsProjectCodeVisible, ref _isProjectCodeVisible, value);
            }
        }

        public SpecialisedObservableCollection<Lookup> Status
        {
            get { return _status; }
            set
            {
                Set(() => Status, ref _status, value);
            }
        }

        public SpecialisedObservableCollection<Lookup> ProjectTypes
        {
            get { return _projectTypes; }
            set
            {
                Set(() => ProjectTypes, ref _projectTypes, value);
            }
        }

        public SpecialisedObservableCollection<Lookup> ProjectStages
        {
            get { return _projectStages; }
            set
            {
                Set(() => ProjectStages, ref _projectStages, value);
            }
        }

        public UserLookupControlViewModel UsersLookup
        {
            get { return _usersLookup; }
            set { Set(() => UsersLookup, ref _usersLookup, value); }
        }

        public CompanyLookupControlViewModel CustomerLookup
        {
            get { return _customerLookup; }
            set { Set(() => CustomerLookup, ref _customerLookup, value); }
        }

        #endregion


        #region Constructor

        public AddEntProjectDetailsTabViewModel(INavigationContext navigationContext, EntProjectDetailViewModel sharedObject, bool isViewMode, bool isEdit, List<PurchasingAttributeLookupCodeDetail> attributLookupResponse)
            : base(navigationContext, "DETAILS")
        {
            // These three assignments must come before InitialiseItems, which reads all of them.
            // For example, isEdit false and isViewMode false give IsProjectCodeVisible false, so
            // the new-entry path runs.
            IsViewMode = isViewMode;
            SharedObject = sharedObject;
            IsProjectCodeVisible = isEdit || isViewMode;
            _attributLookupResponse = attributLookupResponse;
            InitialiseItems();
            InitialiseAttachments();
        }

        #endregion

        #region Private Methods

        private void InitialiseItems()
        {
            // Departments are ordered by their description text, not by enum order, and each is
            // wrapped for the user lookup.
            List<Departments> enumeration = EnumsHelper.GetValues<Departments>().OrderBy(x => EnumsHelper.GetDescription(x)).ToList();
            List<UserDepartmentViewModel> departmentList = new List<UserDepartmentViewModel>();

            enumeration.ForEach(x => departmentList.Add(new UserDepartmentViewModel(x, NavigationContext)));
            // Wiring this handler makes every pick or clear in the user lookup update
            // SharedObject.ManagerId.
            UsersLookup = new UserLookupControlViewModel(NavigationContext, departmentList, null, UserLookupControl_SelectedItemChanged);
            // The company search is limited to the customer, customer-supplier and supplier types;
            // its handler keeps SharedObject.CmpId in step with the selection.
            CustomerLookup = new CompanyLookupControlViewModel(NavigationContext, parameters: new CompanyLookupParameters()
            {    
                CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.CUSTOMER, CompanyTypeEnum.CUSTOMERSUPPLIER, CompanyTypeEnum.SUPPLIER },            
                FetchAPValid = true,
                FetchOnlyActivatedAccountingCompanies = true,
                ShowCredit = true,
                FetchInterCompany = true
            },
             selectedItemChanged: CustomerLookup_SelectedItemChanged);
            if (IsProjectCodeVisible )
            {
                // The previous token is released before a new one is created, and that new token
                // is shared by both loads below.
                ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = CreateCurrentCancelationToken();

       
                var tasks = new Task[]
                {
                    GetUserDetailsAsync(new List<string>() { SharedObject.ManagerId }, cancellationToken),
                    GetCompanyDetailsByCmpId(SharedObject.CmpId, cancellationToken),
                };
                // The combined task is discarded, so the constructor returns without waiting. The
                // lookup selections appear later, once each load finishes.
                _ = Task.WhenAll(tasks);
            }

            // These lists are created after the loads start; the loads only set the lookup
            // selections and never touch these lists.
            ProjectTypes = new SpecialisedObservableCollection<Lookup>(NavigationContext);
            ProjectStages = new SpecialisedObservableCollection<Lookup>(NavigationContext);
            Status = new SpecialisedObservableCollection<Lookup>(NavigationContext);

            #region Status
            // Status always offers exactly two entries, active then inactive. Each identifier is
            // the enum key value and each label is the enum description.
            Lookup Active = new Lookup();
            Active.Identifier = EnumsHelper.GetKeyValue(EntityProjectStatus.ACTIVE);
            Active.Description = EnumsHelper.GetDescription(EntityProjectStatus.ACTIVE);
            Status.Add(Active);

            Lookup InActive = new Lookup();
            InActive.Identifier = EnumsHelper.GetKeyValue(EntityProjectStatus.INACTIVE);
            InActive.Description = EnumsHelper.GetDescription(EntityProjectStatus.INACTIVE);
            Status.Add(InActive);

            #endregion

            #region ProjectStages and projectType
            // Each row goes to stages or types by comparing its LookupCode with the enum key
            // values, and rows with any other code are skipped. Stage and type items use PatId as
            // the identifier and PatName as the label.
            if (_attributLookupResponse != null && _attributLookupResponse.Any())
            {
                foreach (var data in _attributLookupResponse)
                {
                    if (data.LookupCode == EnumsHelper.GetKeyValue(PurchAttributeLookupCode.PROJECT_STAGE))
                    {
                        ProjectStages.Add(new Lookup() { Identifier = data.PatId, Description = data.PatName });
                    }
                    else if (data.LookupCode == EnumsHelper.GetKeyValue(PurchAttributeLookupCode.PROJECT_TYPE))
                    {
                        ProjectTypes.Add(new Lookup() { Identifier = data.PatId, Description = data.PatName });
                    }
                }
            }
            #endregion ProjectStages

            //this is single new entry - default active
            if (!IsProjectCodeVisible)
            {
                // New entries start as active, and RemoveIsDirty is called right after this
                // default is set.
                SharedObject.ProjectStatus = EnumsHelper.GetKeyValue(EntityProjectStatus.ACTIVE);
                SharedObject.RemoveIsDirty();
            }
        }

        private void InitialiseAttachments()
        {
            // The collection is created only if none exists yet. Its SourceId is the project id,
            // which is null when SharedObject is null.
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters() { SourceId = SharedObject?.ProjectId, DocumentSubModule = SubModule.ENTITY_PROJECT_MAINTAINER,
                    Category =  DocumentCategory.ENTITY_PROJECT, EtxId = "GLAS00000244",IsAuditLog=true  });
            }
            // The subscription is made before Refresh so that changes raised by the load are also
            // relayed to ExternalChanges.
            Items.OnDocumentCollectionChanged += RaiseExternalChanges;
            Items.Refresh();
        }

        /// <summary>
        /// A null item or an item without an entity clears ManagerId, so emptying the lookup
        /// removes the manager from the model.
        /// </summary>
        private void UserLookupControl_SelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            if (selectedItem?.Entity != null)
            {
                SharedObject.ManagerId = selectedItem.Entity.UserId;
            }
            else
            {
                SharedObject.ManagerId = null;
            }
        }

        /// <summary>
        /// A blank company id is treated the same as no selection: an entity with CompanyId "  "
        /// sets CmpId to null.
        /// </summary>
        public void CustomerLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            if (selectedItem?.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.CompanyId))
            {
                SharedObject.CmpId = selectedItem.Entity.CompanyId;
            }
            else
            {
                SharedObject.CmpId = null;
            }
        }

        /// <summary>
        /// A blank cmpId skips the service call, so the customer lookup stays unselected. The busy
        /// count is raised before the call and lowered in finally, so it balances even when the
        /// call is cancelled; cancellation leaves response null and nothing is selected.
        /// </summary>
        private async Task GetCompanyDetailsByCmpId(string cmpId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(cmpId))
            {
                CompanyRequestDetails response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.ShipsureMaintainerService.CompanyDetailsByCmpId(cmpId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null)
                {
                    if (CustomerLookup != null && IsProjectCodeVisible)
                    {
                        // The selection combines SharedObject.CmpId with the name from the
                        // response, and only runs while the lookup exists and the tab is in edit
                        // or view mode.
                        CustomerLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse
                        {
                            CompanyId =  SharedObject.CmpId,
                            CompanyName = response.CompanyName
                        }, NavigationContext);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the company load, there is no blank check: the request is always sent with the
        /// given id list, even when it holds a null ManagerId.
        /// </summary>
        private async Task GetUserDetailsAsync(List<string> userId, CancellationToken token)
        {
            UserDetailRequest request = new UserDetailRequest();
            request.userIds = userId;
            List<UserDetailResponse> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSSharedAPI.GetUserDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // The display name is the first response row whose userId equals ManagerId. If no
                // row matches, the selection is still set, with a null UserName.
                UsersLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>(new UserSearchResponse
                {
                    UserId = SharedObject.ManagerId,
                    UserName = response.Where(x => x.userId == SharedObject.ManagerId).Select(x => x.userName).FirstOrDefault()
                });
            }            
        }

        private void RaiseExternalChanges()
        {
            // Only raised when a subscriber is attached, so a tab with no listener ignores
            // attachment changes.
            if (ExternalChanges != null)
                ExternalChanges();
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// Each owned collection and lookup is cleaned up and then nulled, and the null checks let
        /// this run safely a second time. ExternalChanges is dropped before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            if (_projectStages != null)
            {
                _projectStages.Cleanup();
                _projectStages = null;
            }
            if (_projectTypes != null)
            {
                _projectTypes.Cleanup();
                _projectTypes = null;
            }
            if (_status != null)
            {
                _status.Cleanup();
                _status = null;
            }
            if (_customerLookup != null)
            {
                _customerLookup.Cleanup();
                _customerLookup = null;
            }
            if (_usersLookup != null)
            {
                _usersLookup.Cleanup();
                _usersLookup = null;
            }
            ExternalChanges = null;
            base.Cleanup();
        }
        #endregion

    }
}
