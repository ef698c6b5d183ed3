/*
 * Backs one contact row of a vessel management entry: a user lookup fills the row's user fields,
 * and the row counts as valid once a user is set. Save and delete call no service. Each returns a
 * successful response that wraps the same entity, so any real persistence has to happen wherever
 * the rows are collected. A template selector picks the add or edit cell template for a row,
 * depending on whether that row has a user yet.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Contracts.Common;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyContacts
{
    /// <summary>
    /// Edits a single UserDetailEntity whose user data comes only from the lookup selection
    /// callback.
    /// </summary>
    public class AccountCompanyContactViewModel : BaseAddEditViewModel<UserDetailEntity>
    {
        private SpecialisedObservableCollection<UserDetailEntity> _contactDetailsCollection;
        public SpecialisedObservableCollection<UserDetailEntity> ContactDetailsCollection
        {
            get { return _contactDetailsCollection; }
            set { Set(() => ContactDetailsCollection, ref _contactDetailsCollection, value); }
        }

        private UserLookupControlViewModel _availableContactsLookup;
        public UserLookupControlViewModel AvailableContactsLookup
        {
            get { return _availableContactsLookup; }
            set { Set(() => AvailableContactsLookup, ref _availableContactsLookup, value); }
        }
        VesselManagementDetailEntity _entityVesselManagement;
        /// <summary>
        /// Becomes true once UsrId is set, either by an entity passed in with a user or by a lookup
        /// selection.
        /// </summary>
        public bool IsUserReadOnly
        {
            get
            {
                return Entity.UsrId != null;
            }
        }
        #region Initialisation

        public AccountCompanyContactViewModel(INavigationContext navigationContext, UserDetailEntity entity, VesselManagementDetailEntity entityVesselManagement)
            : base(navigationContext, entity, true)
        {
            Init(entityVesselManagement);
        }

        public AccountCompanyContactViewModel(INavigationContext navigationContext, VesselManagementDetailEntity entityVesselManagement)
            : base(navigationContext, true)
        {
            Init(entityVesselManagement);
        }

        /// <summary>
        /// Skips Init, so _entityVesselManagement stays null here; the lookup is built with its own
        /// separate "All" default instance.
        /// </summary>
        public AccountCompanyContactViewModel()
        {
            Entity = new UserDetailEntity();
            var departmentsOptions = new List<UserDepartmentViewModel>
            {
                new UserDepartmentViewModel(Departments.All, NavigationContext)
            };
            AvailableContactsLookup = new UserLookupControlViewModel(NavigationContext, departmentsOptions,
                new UserDepartmentViewModel(Departments.All, NavigationContext),
                UserLookupControl_SelectedItemChanged);
        }

        /// <summary>
        /// Builds a one-entry department filter ("All") and passes that same instance as the
        /// lookup's initial selection.
        /// </summary>
        private void Init(VesselManagementDetailEntity entityVesselManagement)
        {

            _entityVesselManagement = entityVesselManagement;
            var departmentsOptions = new List<UserDepartmentViewModel>
            {
                new UserDepartmentViewModel(Departments.All, NavigationContext)
            };

            AvailableContactsLookup = new UserLookupControlViewModel(NavigationContext, departmentsOptions, departmentsOptions[0], UserLookupControl_SelectedItemChanged);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Persists nothing: it reports success with one record affected and hands back the same
        /// entity, so the caller's copy is the result. A token cancelled before the task starts
        /// gives a cancelled task instead.
        /// </summary>
        protected override Task<UpdateResponse<UserDetailEntity>> ExecuteSave(UserDetailEntity entity, bool refreshOnSave, CancellationToken token)
        {
            return Task.Run(() => new UpdateResponse<UserDetailEntity>()
            {
                OperationSuccess = true,
                RecordsAffected = 1,
                Result = entity
            }, token);
        }

        /// <summary>
        /// Like ExecuteSave, this removes nothing from any store and only reports success for the
        /// given entity.
        /// </summary>
        protected override Task<UpdateResponse<UserDetailEntity>> ExecuteDelete(UserDetailEntity entity, CancellationToken token)
        {
            return Task.Run(() => new UpdateResponse<UserDetailEntity>()
            {
                OperationSuccess = true,
                RecordsAffected = 1,
                Result = entity
            }, token);
        }

        public override void Delete()
        {
            base.Delete();
        }

        protected override string GetConfirmDeleteMessage(UserDetailEntity entity)
        {
            return "Are you sure to delete selected contact?";
        }

        /// <summary>
        /// Only a row with a chosen user passes, which matches IsUserReadOnly and the add/edit
        /// template choice.
        /// </summary>
        public override bool Validate()
        {
            return Entity.UsrId != null;
        }

        /// <summary>
        /// Copies five user fields into the entity. A null selection or a selection with no Entity
        /// leaves the current values in place, so clearing the lookup does not blank the row.
        /// </summary>
        private void UserLookupControl_SelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                Entity.UsrId = selectedItem.Entity.UserId;
                Entity.UsrDisplayName = selectedItem.Entity.UserName;
                Entity.UsrMobileNo1 = selectedItem.Entity.UserMobileNo;
                Entity.SitLocCode = selectedItem.Entity.UserLocation;
                Entity.UsrEmail = selectedItem.Entity.UserEmail;
            }
        }

        #endregion
    }

    /// <summary>
    /// Chooses the cell template from the row's state: no user yet means the add template,
    /// otherwise the edit template.
    /// </summary>
    public class EditContactsTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var element = container as GridViewCell;
            // A direct cast, so a non-null item of another type throws; a null item gives a null
            // model and takes the edit branch.
            var model = (AccountCompanyContactViewModel)item;
            if (model != null && model.Entity.UsrId == null)
            {
                //Add
                return element.FindResource("ContactsAddTemplate") as DataTemplate;
            }

            else
            {
                //Edit
                return element.FindResource("ContactsEditTemplate") as DataTemplate;
            }
        }
    }
}
