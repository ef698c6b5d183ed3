/*
 * Shows the schedule durations of one catalogue as a list, loaded from the purchasing data service
 * by CatalogueId, and offers Add, Edit and Delete entries only where the matching permission
 * lookup allows them. The constructor builds the Edit/Delete context menu first and then the
 * ManageAction menu, which begins with Add and copies in those same entries. Delete goes through a
 * confirmation dialog, then an async service call, and on success reloads the list and broadcasts
 * a change message for the catalogue. Each load with a non-blank CatalogueId ends by invoking the
 * callback passed to the constructor, and Cleanup drops that callback and both menus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Messaging;


using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel.Menu;

using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CatalogueDurationCollectionViewModel : BaseEntityCollection<CatalogueDurationDetailViewModel>
    {
        #region Fields
        /// <summary>
        /// Invoked at the end of every Refresh that has a non-blank CatalogueId, even when the load
        /// was cancelled or returned nothing; set to null in Cleanup.
        /// </summary>
        private Action _afterItemFetched;
        string _catalogueId;        
        /// <summary>
        /// Sent to the service as ExcludePastShedule on each load.
        /// </summary>
        bool _excludePastDuration;
        private SpecialisedObservableCollection<MenuItem> _manageAction;
        private SpecialisedObservableCollection<MenuItem> _SheduleContextMenu;
        #endregion
        #region Public Properties
        public string CatalogueId
        {
            get
            {
                return _catalogueId;
            }

            set
            {

                Set(() => CatalogueId, ref _catalogueId, value);
            }
        }
        public bool ExcludePastDuration
        {
            get
            {
                return _excludePastDuration;
            }
            set
            {
                Set(() => ExcludePastDuration, ref _excludePastDuration, value);
            }
        }
        public SpecialisedObservableCollection<MenuItem> ManageAction
        {
            get
            {
                return _manageAction;
            }

            set
            {

                Set(() => ManageAction, ref _manageAction, value);
            }
        }

        public SpecialisedObservableCollection<MenuItem> SheduleContextMenu
        {
            get { return _SheduleContextMenu; }
            set
            {
                Set(() => SheduleContextMenu, ref _SheduleContextMenu, value);
            }
        }
        #endregion
        #region Constructor
        public CatalogueDurationCollectionViewModel(INavigationContext navigationContext, Action afterItemFetched) : base(navigationContext)
        {
            _afterItemFetched = afterItemFetched;
            // The context menu must exist before GetMenuItems runs, because its entries are copied
            // into ManageAction there, and ManageAction must be created first so Add can be
            // appended to it.
            SheduleContextMenu = CreateActions();
            ManageAction = new SpecialisedObservableCollection<MenuItem>();
            GetMenuItems();
        }
        #endregion

        #region private Methods

        /// <summary>
        /// Get the menu Items
        /// </summary>
        private void GetMenuItems()
        {
            // The Add entry is added only when this lookup reports Permission as true.
            var addAction = VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "8C4E0E0C-E64F-41D4-8D9F-4D68BD963FE5");

            if (addAction.Permission)
                ManageAction.Add(new MenuItem("Add", "Add", "PlusGeometry", AddCommand) { EllipseSize = 17 });

            // The same MenuItem instances are appended, so with all three permissions granted
            // ManageAction holds Add, Edit and Delete in that order; with none it stays empty.
            if (SheduleContextMenu != null && SheduleContextMenu.Any())
            {
                ManageAction.AddRange(SheduleContextMenu);
            }
        }
        /// <summary>
        /// Each entry is included only if its own permission lookup succeeds, so the result may be
        /// empty but is never null.
        /// </summary>
        protected SpecialisedObservableCollection<MenuItem> CreateActions()
        {
            var contextMenu = new SpecialisedObservableCollection<MenuItem>();
            var editActions = VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "3B8D71FF-4FC9-4F43-ABCC-945B2CEC95EB");
            if (editActions.Permission)
                contextMenu.Add(new MenuItem("Edit", "Edit", "EditGeometry", EditCommand) { EllipseSize = 15 });
            var deleteAction = VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "EF06B23A-98B9-45E8-8FE8-627C5FDD4FFA");
            if (deleteAction.Permission)
                contextMenu.Add(new MenuItem("Delete", "Delete", "DeleteGeometry", DeleteCommand) { EllipseSize = 16 });
           return contextMenu;
        }
        private void DeletecatalogueScheduleConfirmation(bool? obj)
        {
            // A null result or false from the dialog deletes nothing.
            if (obj.HasValue && obj == true)
            {
                DeleteCatalogueScheduleAsync();
            }
        }

        private async Task DeleteCatalogueScheduleAsync()
        {
            // Requires a selection and more than one loaded duration, so the last remaining
            // duration cannot be removed; a missing selection also leads to the error message
            // below.
            if (SelectedItem != null && ItemsCount > 1)
            {
                bool deletestatus = false;

                // The current token is released and a new one taken, so this call runs under its
                // own cancellation token.
                ReleaseCurrentCancelationToken();

                CancellationToken token = GetCurrentCancellationToken();

                AddIsBusy();
                try
                {
                    // If cancelled, deletestatus stays false, so no success message, reload or
                    // broadcast follows.
                    deletestatus = await VMService.DataService.PurchasingDataserviceAPI.DeleteSheduleBySheduleId(SelectedItem.CduId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Runs even when the call throws, so each AddIsBusy is matched by a
                    // RemoveIsBusy.
                    RemoveIsBusy();
                }

                if (deletestatus)
                {
                    //delete success display a success message 
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Catalogue schedule deleted successfully.");

                    // After the reload, a Delete change message carrying only the catalogue id is
                    // sent, tagged with the navigation context ID or an empty string when there is
                    // no context.
                    Refresh();
                    // send Refresh message for Catalogue
                    Messenger.Default.Send(new EntityChangedMessage<CatalogueDetail>( new CatalogueDetail {CatId=CatalogueId }, ChangeTypes.Delete, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Catalogue should have atleast one duration.");
            }
        }

        #endregion

        #region protected methods

        protected override bool CanEdit()
        {
            // No selection gives false. When the expiry date has passed, editing is allowed only
            // if the status is not the Active key; e.g. expired yesterday with Active status gives
            // false, while expiring tomorrow gives true.
            return SelectedItem == null ? false : SelectedItem.ExpiryDate != null && SelectedItem.ExpiryDate < DateTime.Now ?
                SelectedItem.Status != CatalogueStatusEnum.Active.GetKeyValue() : true;
        }

        protected override void ExecuteAdd()
        {
            // A null duration id asks the add/edit screen to create a new duration for this
            // catalogue.
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigateAddEditCatalogue(NavigationContext, CatalogueId, null, true);
        }

        protected override async Task ExecuteDelete(CatalogueDurationDetailViewModel item)
        {
            // The item argument is not passed on; the confirmation callback deletes whatever
            // SelectedItem is when the dialog closes.
            VMService.DialogService.Confirm("Are you sure you want to delete catalogue duration?", DeletecatalogueScheduleConfirmation);
        }

        protected override bool CanDelete()
        {
            // A duration that starts in the future can always be deleted; one already started only
            // when its status is the Expired key; a null StartDate or no selection gives false.
            return SelectedItem == null ? false :
                (SelectedItem.StartDate != null && SelectedItem.StartDate <= DateTime.Now && SelectedItem.Status == CatalogueStatusEnum.Expired.GetKeyValue())
                || (SelectedItem.StartDate != null && SelectedItem.StartDate > DateTime.Now);
        }

        protected override void ExecuteEdit(CatalogueDurationDetailViewModel item)
        {
            // CanEdit is checked again here, and navigation uses SelectedItem's id rather than the
            // item argument.
            if (CanEdit())
            {
                VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigateAddEditCatalogue(NavigationContext, CatalogueId, SelectedItem.CduId, true);
            }
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // With a blank CatalogueId nothing is loaded and the callback is not invoked.
            if(!string.IsNullOrWhiteSpace(CatalogueId))
            {
                List<CatalogueDurationDetail> durationList = null;
                try
                {
                    var request = new GetScheduleByCatalogueIdRequest { CatalogueId = CatalogueId, ExcludePastShedule = ExcludePastDuration };
                    durationList = await VMService.DataService.PurchasingDataserviceAPI.GetScheduleByCatalogueId(request, token);
                }
                catch (OperationCanceledException) { }

                // A null list, as after cancellation, or an empty one adds nothing.
                if (durationList != null && durationList.Any())
                {
                    AddRange(durationList.Select(x => new CatalogueDurationDetailViewModel(x, NavigationContext)).ToList());
                }

                // Runs whether or not any items were added.
                if (_afterItemFetched != null)
                {
                    _afterItemFetched();
                }
            }

        }
        
        #endregion
        /// <summary>
        /// Both menus are cleaned up, emptied and set to null before base cleanup; the callback is
        /// dropped so this object no longer holds a reference to it.
        /// </summary>
        public override void Cleanup()
        {           
            if (_afterItemFetched != null)
            {
                _afterItemFetched = null;
            }
            if (ManageAction != null)
            {
                ManageAction.Cleanup();
                ManageAction.Clear();
                ManageAction = null;
            }
            if (SheduleContextMenu != null)
            {
                SheduleContextMenu.Cleanup();
                SheduleContextMenu.Clear();
                SheduleContextMenu = null;
            }
            base.Cleanup();  
        }
    }
}
