/*
 * A tab that shows a company's bank details and the actions that go with them. The bank-details
 * collection is created on the first Refresh, given the company id passed in, and reloaded on
 * every later call. Whenever a collection is assigned, the action menu is rebuilt around that
 * collection's View, Edit and Delete commands, and View and Edit are included only when their
 * permission checks pass. Cleanup tears down the collection and then the menu before the base
 * cleanup runs.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.BankDetails;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Accounts
{
    public class BankDetailsViewModel : TabItemViewModel<string>
    {
        #region Fields

        private BankDetailsCollectionViewModel _bankDetails;
        private MenuItem _bankDetailsAction;
        /// <summary>
        /// Starts true and is cleared only after the first Refresh has asked the collection to
        /// reload, so the view can tell that no company has been loaded yet.
        /// </summary>
        private bool _isInitialLoad = true;

        #endregion Fields

        #region Properties

        public bool IsInitialLoad
        {
            get
            {
                return _isInitialLoad;
            }
            set
            {
                Set(() => IsInitialLoad, ref _isInitialLoad, value);
            }
        }

        public BankDetailsCollectionViewModel BankDetails
        {
            get
            {
                return _bankDetails;
            }
            set
            {
                Set(() => BankDetails, ref _bankDetails, value);
                // The menu items bind to the collection's commands, so the menu is rebuilt only
                // for a non-null collection; assigning null leaves the previous menu in place.
                if (value != null)
                {
                    BankDetailsAction = GetBankDetailActions();
                }
            }
        }

        public MenuItem BankDetailsAction
        {
            get
            {
                return _bankDetailsAction;
            }
            set
            {
                Set(() => BankDetailsAction, ref _bankDetailsAction, value);
            }
        }

        #endregion Properties

        #region Constructor

        public BankDetailsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "BANK DETAILS", false)
        {
            // Only the designer gets a collection at construction; at runtime it waits for the
            // first Refresh.
            if (IsInDesignMode)
            {
                BankDetails = new BankDetailsCollectionViewModel(NavigationContext);
            }
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// The parameter is the company id; later calls reuse the same collection and only change
        /// its CompanyId before reloading.
        /// </summary>
        public override void Refresh(string parameter)
        {
            if (BankDetails is null)
            {
                BankDetails = new BankDetailsCollectionViewModel(NavigationContext);
            }

            BankDetails.CompanyId = parameter;
            BankDetails.Refresh();
            IsInitialLoad = false;
        }

        /// <summary>
        /// Returns a parent MenuItem whose Items hold the actions, in the order View, Edit, Delete;
        /// View and Edit each depend on their own security key's Permission, and Delete is added
        /// with no check.
        /// </summary>
        private MenuItem GetBankDetailActions()
        {
            var moo = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey(null, "6A4A04C2-0F31-456B-B536-96E0B74C37ED").Permission)
            {
                var viewAction = new MenuItem("View", "View Bank Details", "ViewGeometry",
                    BankDetails.ViewCommand) { EllipseSize = 16 };
                moo.Items.Add(viewAction);
            }

            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "DA95F0D7-D4DB-4404-BEC8-D4C342FCCE2D").Permission)
            {
                var editCommand = new MenuItem("Edit", "Edit Bank Details", "EditGeometry",
                    BankDetails.EditCommand) { EllipseSize = 16 };
                moo.Items.Add(editCommand);
            }

            var deleteCommand = new MenuItem("Delete", "Delete Bank Details", "DeleteGeometry", BankDetails.DeleteCommand)
            {
                EllipseSize = 16
            };

            moo.Items.Add(deleteCommand);

            return moo;
        }

        public override void Cleanup()
        {
            if (BankDetails != null)
            {
                BankDetails.Cleanup();
                // Going through the property setter raises the change notification, and the null
                // value skips the menu rebuild.
                BankDetails = null;
            }

            if (BankDetailsAction != null)
            {
                BankDetailsAction.Cleanup();
                BankDetailsAction = null;
            }

            base.Cleanup();
        }

        #endregion Methods
    }
}
