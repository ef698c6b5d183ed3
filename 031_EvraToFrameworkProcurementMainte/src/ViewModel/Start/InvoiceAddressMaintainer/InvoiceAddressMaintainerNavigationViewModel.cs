/*
 * Drives the invoice address maintainer screen. It holds the invoice address collection, builds an
 * action menu for it according to a security permission, and reloads when a messenger notification
 * arrives. Refresh creates the collection only once and refreshes it on every call. Assigning a
 * non-null collection rebuilds the menu and sets IsActionsVisible from whether the menu has any
 * items. The constructor registers for EntityChangedMessage<string> under the
 * "RefreshInvoiceAddressMaintainer" token, and Cleanup unregisters that handler and releases the
 * collection and the menu.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.InvoiceAddressMaintainer
{
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Linq;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using ModuleKeyModel = EvraTo.Framework.Common.Model.SharedAPI.ControlPermission;
    using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

    /// <summary>
    /// View model for Invoice Address Maintainer
    /// </summary>
    public class InvoiceAddressMaintainerNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        private InvoiceAddressDetailCollection _invAddressDetailList;
        private MenuItem _invAddressAction;
        private bool _isActionsVisible;
        #endregion

        #region public Property
        /// <summary>
        /// Gets or sets the Purchase InvAddressDetail List
        /// </summary>
        public InvoiceAddressDetailCollection InvAddressDetailList
        {
            get
            {
                return _invAddressDetailList;
            }

            set
            {
                Set(() => InvAddressDetailList, ref _invAddressDetailList, value);
                // Assigning null leaves the previous menu and visibility unchanged.
                if (value != null)
                {
                    InvAddressAction = GetInvAddressActions();
                    // The actions show only when at least one item was added. For example, if the
                    // edit permission is false, the menu is empty and the actions are hidden.
                    if (InvAddressAction != null && InvAddressAction.Items != null && InvAddressAction.Items.Any())
                    {
                        IsActionsVisible = true;
                    }
                    else
                    {
                        IsActionsVisible = false;
                    }
                }
            }
        }

        public MenuItem InvAddressAction
        {
            get
            {
                return _invAddressAction;
            }

            set
            {
                Set(() => InvAddressAction, ref _invAddressAction, value);
            }
        }

        public bool IsActionsVisible
        {
            get
            {
                return _isActionsVisible;
            }
            set
            {
                Set(() => IsActionsVisible, ref _isActionsVisible, value);
            }
        }

        #endregion public Property

        #region Constructor
        public InvoiceAddressMaintainerNavigationViewModel()
            : base("Invoice Address Maintainer", "Invoice Address Maintainer", new ResourceIcon("InvoiceAddressMaintainer"))
        {
            // The token must match the one used in Unregister in Cleanup, or the handler stays
            // registered.
            Messenger.Default.Register<EntityChangedMessage<string>>(this, "RefreshInvoiceAddressMaintainer", RefreshDetail);
        }
        #endregion

        #region Implementation
        /// <summary>
        /// Gets InvAddress Listing
        /// </summary>
        protected override void Refresh(object parameter)
        {
            // The setter, and with it the menu rebuild, runs only when the collection is first
            // created, including again after Cleanup has nulled it. Later refreshes only reload
            // the existing collection.
            if (InvAddressDetailList == null)
            {
                InvAddressDetailList = new InvoiceAddressDetailCollection(this.NavigationContext);
            }
            InvAddressDetailList.Refresh();

            base.Refresh(parameter);
        }

        private MenuItem GetInvAddressActions()
        {
            MenuItem menuItem = new MenuItem();
            // The permission is looked up by module name and key, and its Permission flag alone
            // decides whether Edit is offered.
            ModuleKeyModel edit = VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "DC054A28-C8C3-4435-A202-B08781ECFFC1");

            if (edit.Permission)
            {
                // This binds to the collection's EditCommand. It is reached only from the setter
                // after a non-null collection has been assigned, so InvAddressDetailList is set
                // here.
                MenuItem ediLogin = new MenuItem("Edit", "Edit Invoice Address", "EditGeometry", InvAddressDetailList.EditCommand)
                {
                    EllipseSize = 16d
                };
                menuItem.Items.Add(ediLogin);
            }
            return menuItem;
        }

        private void RefreshDetail(EntityChangedMessage<string> obj)
        {
            // Convert.ToString returns an empty string for a null message, so no refresh happens.
            // A non-null message refreshes unless its ToString result is blank.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(obj)))
            {
                // Reuses the normal refresh path with a null parameter, which is also passed on to
                // the base refresh.
                Refresh(null);
            }
        }

        public override void Cleanup()
        {
            if (_invAddressDetailList != null)
            {
                // The items are cleaned up before the collection itself.
                _invAddressDetailList.CleanupItems();
                _invAddressDetailList.Cleanup();
                _invAddressDetailList = null;
            }

            if (InvAddressAction != null)
            {
                InvAddressAction.Cleanup();
                // Clearing through the property raises a change notification for bindings.
                InvAddressAction = null;
            }

            Messenger.Default.Unregister<EntityChangedMessage<string>>(this, "RefreshInvoiceAddressMaintainer", RefreshDetail);

            base.Cleanup();
        }

        #endregion Implementation
    }
}
