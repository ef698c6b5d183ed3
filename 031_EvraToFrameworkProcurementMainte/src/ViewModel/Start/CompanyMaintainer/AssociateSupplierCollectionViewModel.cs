/*
 * Shows and edits the suppliers associated with one company, identified by the CompanyId field
 * that both adding and loading read. Refresh(token) asks the purchasing data service for the
 * company's associates and wraps each result in a CompanyAssociateViewModel. The context menu's
 * Associate entry opens the associate supplier view and hands it ChildCloseAction, so the list
 * reloads when that view closes. Remove asks for confirmation and then deletes the chosen
 * associate. After a delete it shows a success or error alert and reloads the list on success.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Navigation;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    /// <summary>
    /// This view model holds CompanyAssociateViewModel objects, with busy indicator and infinite scrolling
    /// </summary>
    public class AssociateSupplierCollectionViewModel : BaseEntityCollection<CompanyAssociateViewModel>
    {
        #region public Properties
        /// <summary>
        /// A plain field rather than a notifying property, so changing it later raises no change
        /// notice. The new value takes effect on the next add or refresh.
        /// </summary>
        public string CompanyId;
        #endregion
        /// <summary>
        /// AssociateSupplierCollectionViewModel Constructor
        /// </summary>
        public AssociateSupplierCollectionViewModel(INavigationContext context, string companyId) : base(context)
        {
            CompanyId = companyId;
        }

        /// <summary>
        /// This method is called when user clicks on add contact command from the context menu
        /// </summary>
        protected override void ExecuteAdd()
        {
            // ChildCloseAction is passed as a callback so the associate view can trigger a reload
            // of this list when it closes.
            var associateSupplierParameter = new CompanyMaintainerAssociatedSupplierParameters(ChildCloseAction, CompanyId);
            // Unity matches ParameterOverrides by constructor parameter name, so this key must
            // equal the name of the parameter the target view model expects.
            ParameterOverrides overrides = new ParameterOverrides()
            {
                { "companyMaintainerAssociatedSupplierParameters", associateSupplierParameter }
            };
            VMService.ModuleNavigationService.ProcurementMaintenance.CompanyMaintainerNavigateAssociateSupplierView(NavigationContext, overrides);
        }
        /// <summary>
        /// This method deletes the selected item
        /// </summary>
        protected async override System.Threading.Tasks.Task ExecuteDelete(CompanyAssociateViewModel item)
        {
            // The delete itself runs inside the Closed callback. ExecuteDelete awaits nothing, so
            // its task completes as soon as the dialog is shown, before the user answers.
            var dialogParameters = new DialogParameters
            {
                Content = "Are you sure you want to delete the selected item?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async value =>
                {
                    // Any answer other than false goes ahead with the delete.
                    if (value != false)
                    {
                        //Add is busy
                        AddIsBusy();
                        // Starts as false, so a cancelled request falls through to the failure
                        // alert.
                        bool success = false;
                        //Release previous cancelation token
                        ReleaseCurrentCancelationToken();
                        // The previous token is released first, then a new one is taken, so the
                        // delete gets its own token.
                        var token = GetCurrentCancellationToken();

                        try
                        {
                            // The associate is identified by the item's CgaId, not by CompanyId.
                            success = await VMService.DataService.PurchasingDataserviceAPI.DeleteCompanyGroupAssociate(item.CgaId, token);
                        }
                        catch (OperationCanceledException)
                        {

                        }

                        //Remove is busy
                        RemoveIsBusy();
                        if (success)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} deleted successfully", "Company Contact"));
                            // Reloads only on success, so the deleted row drops out of the list. A
                            // failed delete leaves the list as it was.
                            Refresh();
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} delete failed", "Company Contact"));
                        }
                    }
                }
            };

            // Shows the confirmation dialog; Closed runs when the user answers.
            VMService.DialogService.Confirm(dialogParameters);
        }

        /// <summary>
        /// Close action method and refereshs the collection
        /// </summary>
        private void ChildCloseAction(object param)
        {
            // The parameter is ignored; any close of the associate view triggers a reload.
            Refresh();
        }
        /// <summary>
        /// Populates the associated Supplier list items
        /// </summary>
        protected async override System.Threading.Tasks.Task Refresh(CancellationToken token)
        {
            try
            {
                // Cancellation through the token is caught below and silently leaves the list
                // unchanged.
                var associtedCompany = await VMService.DataService.PurchasingDataserviceAPI.GetAssociatedCompanies(CompanyId, token);
                // A null or empty result adds nothing.
                if (associtedCompany != null && associtedCompany.Any() == true)
                {
                    // All results are added in one AddRange call, each sharing this view's
                    // NavigationContext.
                    AddRange(associtedCompany.Select(company => new CompanyAssociateViewModel(company, NavigationContext)).ToList());
                }
            }
            catch (OperationCanceledException)
            {

            }
        }
        /// <summary>
        /// This method returns the context menu for the list of associated Suppliers
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            // Associate is bound to AddCommand and Remove to DeleteCommand.
            return new List<MenuItem>
            {
                 new MenuItem 
                 {
                    Label = "Associate",
                    Command = AddCommand,
                    Icon = new ResourceIcon("PlusGeometry"),
                    EllipseSize = 15
                 },
                 new MenuItem 
                 {
                    Label = "Remove",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                }
            };
        }
        /// <summary>
        /// This method manages the clean up of all the resources
        /// </summary>
        public override void Cleanup()
        {
            // Adds no cleanup of its own and only defers to the base class.
            base.Cleanup();
        }

    }
}
