/*
 * Runs the budget tab of a budget option. A side tree held in BudgetOptionSideView lists budget
 * menu items. Each selection arrives through the side view's callback or a messenger broadcast and
 * replaces the one detail view model in ViewOnSearchTreeItemChanged with a type chosen from the
 * item's ViewId, ParentId, AccountId and lube-oil flag. Save, can-save and cancel are not done
 * here: the owner assigns SaveAction, CanSaveAction and CancelAction, and the commands forward to
 * them. Initialise must run before any selection, because it creates the BudgetOptionDetails panel
 * that the selection code writes to.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Technical.Account;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Technical.Lubeoils;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    /// <summary>
    /// Tab view model titled "BUDGET". It ties the side tree to one detail view at a time. It also
    /// holds the per-bid-type permission flags and the save/cancel button state for the tab's view.
    /// </summary>
    public class BudgetTabViewModel : TabItemViewModel
    {
        #region Fields
        /// <summary>
        /// Owning start view. The constructor reads the budget option wrapper from it, and tree
        /// selections call back into it so it refreshes cost elements and command states.
        /// </summary>
        private BudgetOptionStartViewModel _budgetOptionStartViewInstance;
        /// <summary>
        /// Assigned by the owner after construction. SaveCommand awaits it, and Save does nothing
        /// while it is null.
        /// </summary>
        public Func<Task> SaveAction;
        /// <summary>
        /// Supplies SaveCommand's can-execute result. While null, CanSave returns false, so the
        /// save button stays disabled.
        /// </summary>
        public Func<bool> CanSaveAction;
        /// <summary>
        /// Invoked by CancelCommand through Cancel. While null, cancelling does nothing.
        /// </summary>
        public Action CancelAction;
        /// <summary>
        /// Budget option key passed unchanged to the side view and to most detail view models built
        /// on selection.
        /// </summary>
        private string _budgetOptionId;

        /// <summary>
        /// Wrapper taken from the start view in the constructor. Cleanup disposes it and sets it to
        /// null.
        /// </summary>
        BudgetOptionDetailWrapperViewModel _budgetOptionDetail;
        /// <summary>
        /// Callback from the owner. It receives the tab's IsSelected value each time the tab is
        /// selected or unselected.
        /// </summary>
        private Action<bool> _onTabSelectionChange;
        private RecruitmentCostsViewModel _recruitmentCostView;
        /// <summary>
        /// Current detail view for the selected tree item, typed as object because many unrelated
        /// view model types go in it. Each new selection cleans up the old value before replacing
        /// it.
        /// </summary>
        private object _viewOnSearchTreeItemChanged;
        private BudgetOptionDetailsViewModel _budgetOptionDetails;
        private BudgetOptionSideViewModel _budgetOptionSideView;


        /// <summary>
        /// Copied from the wrapper at construction. The constructor reads the vessel type and sub
        /// type, but nothing else in this class reads them.
        /// </summary>
        public string VesselSubTypeId;
        public string VesselTypeId;
        #endregion

        #region Bindable Properties
        private bool _isSaveCancelButtonVisible;
        private bool _isMargin;
        private bool _copyBudgetFromAssumptionHasRight;
        private bool _updateBudgetOvertimeAndOverlapHasRight;
        private bool _addBudgetSplitupItemHasRight;
        private bool _budgetInclusionExclusionHasRight;

        /// <summary>
        /// Start view instance, raised as a bindable property. The selection code and the
        /// permission lookups read it.
        /// </summary>
        public BudgetOptionStartViewModel BudgetOptionStartViewInstance
        {
            get { return _budgetOptionStartViewInstance; }
            set
            {
                Set(() => BudgetOptionStartViewInstance, ref _budgetOptionStartViewInstance, value);
            }
        }

        /// <summary>
        /// Passes straight through to the side view, so it throws once Cleanup has set the side
        /// view to null. TreeViewHeaderChanged raises its change notification when the tree header
        /// changes.
        /// </summary>
        public string HeaderText
        {
            get
            {
                return _budgetOptionSideView.HeaderText;

            }
        }

        public RecruitmentCostsViewModel RecruitmentCostView
        {
            get { return _recruitmentCostView; }
            set
            {
                Set(() => RecruitmentCostView, ref _recruitmentCostView, value);
            }

        }

        public object ViewOnSearchTreeItemChanged
        {
            get { return _viewOnSearchTreeItemChanged; }
            set
            {
                Set(() => ViewOnSearchTreeItemChanged, ref _viewOnSearchTreeItemChanged, value);
            }

        }

        public BudgetOptionDetailsViewModel BudgetOptionDetails
        {
            get { return _budgetOptionDetails; }
            set
            {
                Set(() => BudgetOptionDetails, ref _budgetOptionDetails, value);
            }
        }

        /// <summary>
        /// Side tree view model built in the constructor. Selections and completion-status
        /// refreshes go through it.
        /// </summary>
        public BudgetOptionSideViewModel BudgetOptionSideView
        {
            get { return _budgetOptionSideView; }
            set
            {
                Set(() => BudgetOptionSideView, ref _budgetOptionSideView, value);
            }
        }

        /// <summary>
        /// Fixed key exposed for binding.
        /// </summary>
        public string StoreViewConstant
        {
            get
            {
                return "Stores";
            }
        }

        /// <summary>
        /// Fixed key exposed for binding.
        /// </summary>
        public string OtherViewConstant
        {
            get
            {
                return "UpdateFinalCrewTravelTotals";
            }
        }

        /// <summary>
        /// Drives the save and cancel buttons. ChangeViewOnTreeItemChanged sets it with the same
        /// crew and store test it uses for IsMargin and the BudgetOptionDetails panel.
        /// </summary>
        public bool IsSaveCancelButtonVisible
        {
            get { return _isSaveCancelButtonVisible; }
            set
            {
                Set(() => IsSaveCancelButtonVisible, ref _isSaveCancelButtonVisible, value);
            }
        }

        /// <summary>
        /// Set together with IsSaveCancelButtonVisible from the same test, so the two always hold
        /// the same value after a selection.
        /// </summary>
        public bool IsMargin
        {
            get { return _isMargin; }
            set
            {
                Set(() => IsMargin, ref _isMargin, value);
            }
        }

        /// <summary>
        /// The next four flags come from security keys looked up in the constructor. Each lookup
        /// uses one of two keys, picked by whether the bid request type is Order.
        /// </summary>
        public bool CopyBudgetFromAssumptionHasRight
        {
            get { return _copyBudgetFromAssumptionHasRight; }
            set
            {
                Set(() => CopyBudgetFromAssumptionHasRight, ref _copyBudgetFromAssumptionHasRight, value);
            }
        }

        public bool UpdateBudgetOvertimeAndOverlapHasRight
        {
            get { return _updateBudgetOvertimeAndOverlapHasRight; }
            set
            {
                Set(() => UpdateBudgetOvertimeAndOverlapHasRight, ref _updateBudgetOvertimeAndOverlapHasRight, value);
            }
        }

        public bool AddBudgetSplitupItemHasRight
        {
            get { return _addBudgetSplitupItemHasRight; }
            set
            {
                Set(() => AddBudgetSplitupItemHasRight, ref _addBudgetSplitupItemHasRight, value);
            }
        }

        public bool BudgetInclusionExclusionHasRight
        {
            get { return _budgetInclusionExclusionHasRight; }
            set
            {
                Set(() => BudgetInclusionExclusionHasRight, ref _budgetInclusionExclusionHasRight, value);
            }
        }

        #endregion

        #region Commands

        private RelayCommand _cancelCommand;
        /// <summary>
        /// Created lazily on first read and kept until Cleanup sets the backing field to null.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        private RelayCommand _vesselSectionCommand;

        /// <summary>
        /// Lazily created command. It only warns when the navigation context has unsaved changes,
        /// and does nothing otherwise.
        /// </summary>
        public RelayCommand VesselSectionCommand
        {
            get { return _vesselSectionCommand ?? (_vesselSectionCommand = new RelayCommand(VesselSection)); }
        }

        private RelayCommand _saveCommand;

        /// <summary>
        /// The async lambda lets the command await the owner's SaveAction. Can-execute comes from
        /// CanSave, and ChangeViewOnTreeItemChanged re-queries it after a new detail view is built.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave)); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Design-time constructor. It uses a design navigation context and creates no side view,
        /// permissions or messenger subscriptions, so HeaderText cannot be read on this instance.
        /// </summary>
        public BudgetTabViewModel()
            : base(NavigationContext.DesignContext(), "BUDGET", false)
        {
            if (IsInDesignMode)
            {

            }
        }


        /// <summary>
        /// Runtime constructor. budgetOptionStartViewInstance and its BudgetOptionDetailWrapperObj
        /// must not be null, because both are dereferenced before any check.
        /// </summary>
        public BudgetTabViewModel(INavigationContext context, string budgetOptionId, Action<object> OnCostElementItemChange, Action<bool> OnTabSelectionChange, BudgetOptionStartViewModel budgetOptionStartViewInstance)

            : base(context, "BUDGET", false, false)
        {
            _budgetOptionId = budgetOptionId;
            VesselSubTypeId = budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj.VesselSubTypeId;
            VesselTypeId = budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj.VesselTypeId;
            _budgetOptionDetail = budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj;

            // The side view gets ChangeViewOnTreeItemChanged as its selection callback and
            // TreeViewHeaderChanged as its header-change callback. That is how tree clicks reach
            // this class without the messenger.
            BudgetOptionSideView = new BudgetOptionSideViewModel(NavigationContext, ChangeViewOnTreeItemChanged, _budgetOptionId, OnCostElementItemChange, false, true, TreeViewHeaderChanged);

            _onTabSelectionChange = OnTabSelectionChange;


            // Assigned before the permission lookups below, because they read BidRequestType
            // through this property.
            BudgetOptionStartViewInstance = budgetOptionStartViewInstance;

            // Each permission reads the Permission value of a "Budget" module security key. The
            // key is one of two, depending on whether the bid request type is Order.
            AddBudgetSplitupItemHasRight = VMService.ModuleService.GetSecurityKey("Budget", BudgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.Order ? "F3AC5825-87FC-4F32-89A5-F332733C93C4" : "96A8389A-A6A7-4FE5-A655-291154AA2EA6").Permission;
            BudgetInclusionExclusionHasRight = VMService.ModuleService.GetSecurityKey("Budget", BudgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.Order ? "0C6A5F40-6EC2-4756-8130-875660D0E453" : "C4664D4F-7D13-4126-972D-D489250AA89C").Permission;
            CopyBudgetFromAssumptionHasRight = VMService.ModuleService.GetSecurityKey("Budget", BudgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.Order ? "C6F3B7CE-07E4-443C-9674-7DE094C29F95" : "5DD34D8C-1D1B-42FD-8303-792C43F536B4").Permission;
            UpdateBudgetOvertimeAndOverlapHasRight = VMService.ModuleService.GetSecurityKey("Budget", BudgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.Order ? "5B904400-AB75-48F3-8294-2F3E6C8BA6CD" : "3425BDB0-14AC-4574-A928-A0AF32C536A9").Permission;
            AddBudgetSplitupItemHasRight = false;

            // Two subscriptions. Entity-change messages refresh completion status, and
            // BudgetOptionFilterItem broadcasts drive the same selection path as the side view
            // callback. Cleanup unregisters both.
            Messenger.Default.Register<EntityChangedMessage<BudgetOptionDetail>>(this, NotifyBudgetCompletionStatusChanged);
            Messenger.Default.Register<BudgetOptionFilterItem>(this, ChangeViewOnTreeItemChanged);
        }

        #endregion

        #region Method

        /// <summary>
        /// Command body. It only shows the unsaved-changes alert when the context is dirty, and
        /// takes no further action.
        /// </summary>
        private void VesselSection()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// Shows the alert on the UI thread through the dialog service. The user must then save or
        /// cancel before moving on.
        /// </summary>
        void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Alert, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// Handles entity-change messages for BudgetOptionDetail. Messages whose ContextId differs
        /// from this tab's navigation context ID are ignored, so other open tabs do not react.
        /// </summary>
        private void NotifyBudgetCompletionStatusChanged(EntityChangedMessage<BudgetOptionDetail> message)
        {
            if (message != null && message.ContextId == NavigationContext.ID && BudgetOptionSideView != null)
            {
                // Refreshes completion markers in the tree, then has the start view reload cost
                // elements and re-evaluate its commands.
                BudgetOptionSideView.NotifyBudgetCompletionStatusChanged();
                if (BudgetOptionStartViewInstance != null)
                {
                    BudgetOptionStartViewInstance.OnCostElementItemChange(null);
                    BudgetOptionStartViewInstance.RaiseCommandChanges();
                }
                // Cleans up the current detail view and clears it, so after a completion-status
                // change no detail view is shown until the user selects an item again.
                if (ViewOnSearchTreeItemChanged is BaseViewModel)
                {
                    (ViewOnSearchTreeItemChanged as BaseViewModel).Cleanup();
                }
                ViewOnSearchTreeItemChanged = null;
            }
        }

        /// <summary>
        /// Creates the crew and store details panel only once. It starts disabled and hidden, and
        /// each selection later enables and shows it for the matching item kinds. The base
        /// initialisation runs after it.
        /// </summary>
        public override void Initialise()
        {
            if (BudgetOptionDetails == null)
            {
                BudgetOptionDetails = new BudgetOptionDetailsViewModel(this.NavigationContext, false);
                BudgetOptionDetails.IsEnabled = false;
                BudgetOptionDetails.IsVisible = false;
            }

            base.Initialise();
        }

        /// <summary>
        /// Side view callback. It tells the binding that HeaderText, which reads through to the
        /// side view, has changed.
        /// </summary>
        public void TreeViewHeaderChanged()
        {
            RaisePropertyChanged(() => HeaderText);
        }

        /// <summary>
        /// Central selection handler, reached from the side view callback and from messenger
        /// broadcasts. The argument must be a BudgetOptionFilterItem or null, since it is cast
        /// directly, and items without an Entity are ignored.
        /// </summary>
        public void ChangeViewOnTreeItemChanged(object selectedItem)
        {

            // The tree selection is synced first, so a broadcast selection also highlights the
            // node in the side tree.
            if (BudgetOptionSideView != null)
                BudgetOptionSideView.SetSelectedNode((BudgetOptionFilterItem)selectedItem);

            var selectedItemdet = (BudgetOptionFilterItem)selectedItem;

            if (selectedItemdet != null && selectedItemdet.Entity != null)
            {
                // With unsaved changes, the navigation context is closed and the node is
                // deselected instead of switching views, so the current detail view stays in
                // place.
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    NavigationContext.Close();
                    selectedItemdet.IsSelected = false;
                    selectedItem = null;
                }
                else
                {
                    // On a clean context, the start view reloads its cost elements and refreshes
                    // command states before the detail view is swapped.
                    if (BudgetOptionStartViewInstance != null)
                    {
                        BudgetOptionStartViewInstance.OnCostElementItemChange(null);
                        BudgetOptionStartViewInstance.RaiseCommandChanges();
                    }
                    // The outgoing detail view is cleaned up before it is replaced. Both base
                    // types are checked because the value is held as object.
                    if (ViewOnSearchTreeItemChanged is BaseViewModel)
                    {
                        (ViewOnSearchTreeItemChanged as BaseViewModel).Cleanup();
                    }
                    else if (ViewOnSearchTreeItemChanged is BaseAccountCostViewModel)
                    {
                        (ViewOnSearchTreeItemChanged as BaseAccountCostViewModel).Cleanup();
                    }

                    ViewOnSearchTreeItemChanged = null;
                    // Starts at the parent, not the item, and finds the nearest ancestor with a
                    // non-blank ViewId, or null when none exists.
                    var parent = ParentViewIdSearch(selectedItemdet.Parent);




                    // Items with no ViewId and Posting 'P' take the nearest ancestor's ViewId. For
                    // example, a posting leaf with a null ViewId under a node whose ViewId is the
                    // crew-travel key takes that key, and then goes to the crew-travel detail view
                    // below. The value is written into the entity, so it persists for later
                    // selections.
                    if ((selectedItemdet.Entity.ViewId == null) && (parent != null) && (!string.IsNullOrWhiteSpace(parent.Entity.ViewId)) && (selectedItemdet.Entity.Posting == 'P'))
                    {
                        selectedItemdet.Entity.ViewId = parent.Entity.ViewId;
                    }


                    // BudgetOptionDetails must already exist, so Initialise has to run first. The
                    // panel is enabled when the item matches a crew or store kind through its
                    // ViewId, ParentId or AccountId, compared against the uppercased enum keys;
                    // not every kind is tested on all three fields. The same expression is
                    // repeated for the three lines below.
                    BudgetOptionDetails.IsEnabled = ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CewWages).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CewWages).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CewWages).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTravel).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTravel).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTravel).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTrainingCosts).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTrainingCosts).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreOrder).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreOrder).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreOrder).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.OtherCrewCost).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.OtherCrewCost).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreForRefit).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.Victualling).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.Victualling).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.Victualling).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewFixedInventory).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewFixedInventory).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewFixedInventory).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.ProvisionForAdditionalStoreItems).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.ProvisionForAdditionalStoreItems).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.ElementCrewDetail).ToUpper()));
                    // Example: an item whose ParentId equals the crew-wages key matches even when
                    // its own ViewId is something else, so the buttons show.
                    IsSaveCancelButtonVisible = ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CewWages).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CewWages).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CewWages).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTravel).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTravel).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTravel).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTrainingCosts).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTrainingCosts).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreOrder).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreOrder).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreOrder).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.OtherCrewCost).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.OtherCrewCost).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreForRefit).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.Victualling).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.Victualling).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.Victualling).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewFixedInventory).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewFixedInventory).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewFixedInventory).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.ProvisionForAdditionalStoreItems).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.ProvisionForAdditionalStoreItems).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.ElementCrewDetail).ToUpper()));
                    IsMargin = ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CewWages).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CewWages).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CewWages).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTravel).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTravel).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTravel).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTrainingCosts).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTrainingCosts).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreOrder).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreOrder).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreOrder).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.OtherCrewCost).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.OtherCrewCost).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreForRefit).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.Victualling).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.Victualling).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.Victualling).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewFixedInventory).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewFixedInventory).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewFixedInventory).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.ProvisionForAdditionalStoreItems).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.ProvisionForAdditionalStoreItems).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.ElementCrewDetail).ToUpper()));
                    // Visibility follows the same test as enabling, so the panel is never shown
                    // disabled after a selection.
                    BudgetOptionDetails.IsVisible = ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CewWages).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CewWages).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CewWages).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTravel).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTravel).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTravel).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTrainingCosts).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTrainingCosts).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreOrder).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreOrder).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreOrder).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.OtherCrewCost).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.OtherCrewCost).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreForRefit).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.Victualling).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.Victualling).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.Victualling).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewFixedInventory).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewFixedInventory).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewFixedInventory).ToUpper()) || (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.ProvisionForAdditionalStoreItems).ToUpper()) || (selectedItemdet.Entity.AccountId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.ProvisionForAdditionalStoreItems).ToUpper()) || (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.ElementCrewDetail).ToUpper()));

                    // Clears the panel's data before the new detail view attaches to it as
                    // BudgetAdditionalDetail.
                    BudgetOptionDetails.CleanupData();

                    // The chart header ID goes to the crew detail views. It stays null when the
                    // side view has no header or the ID is blank.
                    string chartHeadId = null;
                    if (BudgetOptionSideView != null && BudgetOptionSideView.BudgetHeaderDet != null && !string.IsNullOrWhiteSpace(BudgetOptionSideView.BudgetHeaderDet.ChartHeaderId))
                    {
                        chartHeadId = BudgetOptionSideView.BudgetHeaderDet.ChartHeaderId;
                    }
                    // The lube-oil flag is checked before any ViewId match, so a lube-oil item
                    // always gets the consumption view. That view needs a parent, because it reads
                    // Parent.Entity.ViewId.
                    if (selectedItemdet.Entity.IsLuboil)
                    {
                        ViewOnSearchTreeItemChanged = new LubeoilsConsumptionViewModel(NavigationContext, _budgetOptionId, selectedItemdet.Parent.Entity.ViewId, BudgetOptionStartViewInstance);
                    }
                    else if (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.BudgetSummary).ToUpper())
                    {
                        // The budget summary gets the start view's wrapper, or null when there is
                        // no start view, plus the crew menu description and the item's account ID.
                        ViewOnSearchTreeItemChanged = new BudgetSummaryViewModel(NavigationContext, BudgetOptionStartViewInstance != null ? BudgetOptionStartViewInstance.BudgetOptionDetailWrapperObj : null, selectedItemdet.Entity.ViewId, EnumsHelper.GetDescription<BudgetOptionMenuItem>(BudgetOptionMenuItem.Crew), selectedItemdet.Entity.AccountId);
                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.OtherCrewCost).ToUpper()))
                    {
                        // The crew detail views below share one pattern. They are built from the
                        // item's identifiers, posting code, completion status and description, get
                        // this tab as their owner, and get the shared BudgetOptionDetails panel.
                        ViewOnSearchTreeItemChanged = new OtherCrewCostViewModel(NavigationContext, _budgetOptionId, selectedItemdet.Entity, selectedItemdet.Entity.ParentId, chartHeadId, BudgetOptionStartViewInstance, selectedItemdet.Entity.AccountId, selectedItemdet.Entity.Posting, selectedItemdet.Entity.CompletionStatus, selectedItemdet.Entity.Description, this) { BudgetAdditionalDetail = this.BudgetOptionDetails };

                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTrainingCosts).ToUpper()))
                    {
                        ViewOnSearchTreeItemChanged = new CrewTrainingCostsViewModel(NavigationContext, _budgetOptionId, selectedItemdet.Entity, selectedItemdet.Entity.ViewId, chartHeadId, BudgetOptionStartViewInstance, selectedItemdet.Entity.AccountId, selectedItemdet.Entity.Posting, selectedItemdet.Entity.CompletionStatus, selectedItemdet.Entity.Description, this) { BudgetAdditionalDetail = this.BudgetOptionDetails };

                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CewWages).ToUpper()))
                    {
                        ViewOnSearchTreeItemChanged = new CrewWagesDetailViewModel(NavigationContext, _budgetOptionId, selectedItemdet.Entity.ViewId, selectedItemdet.Entity.ParentId, chartHeadId, BudgetOptionStartViewInstance, selectedItemdet.Entity.AccountId, selectedItemdet.Entity.Posting, selectedItemdet.Entity.CompletionStatus, selectedItemdet.Entity.Description, this) { BudgetAdditionalDetail = this.BudgetOptionDetails };

                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewTravel).ToUpper()))
                    {
                        ViewOnSearchTreeItemChanged = new CrewTravelDetailsViewModel(NavigationContext, _budgetOptionId, selectedItemdet.Entity.ViewId, selectedItemdet.Entity.ParentId, chartHeadId, BudgetOptionStartViewInstance, selectedItemdet.Entity.AccountId, null, selectedItemdet.Entity.Posting, selectedItemdet.Entity.CompletionStatus, selectedItemdet.Entity.Description, this) { BudgetAdditionalDetail = this.BudgetOptionDetails };
                    }
                    else if (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CrewFixedInventory).ToUpper())
                    {
                        // Crew fixed inventory is matched by ParentId, so any child of that node
                        // opens the inventory details with the flag argument set to true.
                        string description = selectedItemdet.Entity.Description;

                        ViewOnSearchTreeItemChanged = new CrewFixedInvDetailsViewModel(NavigationContext, _budgetOptionId, selectedItemdet.Entity.ViewId, selectedItemdet.Entity.ParentId, chartHeadId, BudgetOptionStartViewInstance, selectedItemdet.Entity.AccountId, description, true, selectedItemdet.Entity.Posting, selectedItemdet.Entity.CompletionStatus, this) { BudgetAdditionalDetail = this.BudgetOptionDetails };

                    }
                    else if (selectedItemdet.Entity.ParentId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.ProvisionForAdditionalStoreItems).ToUpper())
                    {
                        ViewOnSearchTreeItemChanged = new CrewFixedInvDetailsViewModel(NavigationContext, _budgetOptionId, selectedItemdet.Entity.ViewId, selectedItemdet.Entity.ParentId, chartHeadId, BudgetOptionStartViewInstance, selectedItemdet.Entity.AccountId, selectedItemdet.Entity.Description, true, selectedItemdet.Entity.Posting, selectedItemdet.Entity.CompletionStatus, this) { BudgetAdditionalDetail = this.BudgetOptionDetails };

                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.Victualling).ToUpper()))
                    {
                        ViewOnSearchTreeItemChanged = new VictuallingDetailsViewModel(NavigationContext, _budgetOptionId, selectedItemdet.Entity, selectedItemdet.Entity.ViewId, selectedItemdet.Entity.ParentId, chartHeadId, BudgetOptionStartViewInstance, selectedItemdet.Entity.Posting, selectedItemdet.Entity.CompletionStatus, selectedItemdet.Entity.Description, this) { BudgetAdditionalDetail = this.BudgetOptionDetails };

                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreOrder)))
                    {
                        // The consumable store order and refit branches compare ViewId with the
                        // key as returned, not uppercased. The refit branch passes the parent's
                        // ViewId and false for the flag argument.
                        ViewOnSearchTreeItemChanged = new CrewFixedInvDetailsViewModel(NavigationContext, _budgetOptionId, selectedItemdet.Entity.ViewId, selectedItemdet.Entity.ParentId, chartHeadId, BudgetOptionStartViewInstance, selectedItemdet.Entity.AccountId, selectedItemdet.Entity.Description, true, selectedItemdet.Entity.Posting, selectedItemdet.Entity.CompletionStatus, this) { BudgetAdditionalDetail = this.BudgetOptionDetails };

                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.CounsumableStoreForRefit)))
                    {
                        ViewOnSearchTreeItemChanged = new CrewFixedInvDetailsViewModel(NavigationContext, _budgetOptionId, selectedItemdet.Entity.ViewId, selectedItemdet.Parent.Entity.ViewId, chartHeadId, BudgetOptionStartViewInstance, selectedItemdet.Entity.AccountId, selectedItemdet.Entity.Description, false, selectedItemdet.Entity.Posting, selectedItemdet.Entity.CompletionStatus, this) { BudgetAdditionalDetail = this.BudgetOptionDetails };

                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.RecruitmentCosts).ToUpper()))
                    {
                        // The recruitment, operational and social cost branches below use one view
                        // model type with a different title. Each needs the item at least two
                        // levels deep, because it reads Parent.Parent.Entity.ViewId.
                        ViewOnSearchTreeItemChanged = new RecruitmentCostsViewModel(NavigationContext, "Recruitment Costs", _budgetOptionId, selectedItemdet.Entity.ViewId, selectedItemdet.Parent.Parent.Entity.ViewId, BudgetOptionStartViewInstance, selectedItemdet.Parent.Entity.ViewId);

                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.OperationalCosts).ToUpper()))
                    {
                        ViewOnSearchTreeItemChanged = new RecruitmentCostsViewModel(NavigationContext, "Operational Costs", _budgetOptionId, selectedItemdet.Entity.ViewId, selectedItemdet.Parent.Parent.Entity.ViewId, BudgetOptionStartViewInstance, selectedItemdet.Parent.Entity.ViewId);

                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.SocialAndUnionCosts).ToUpper()))
                    {
                        ViewOnSearchTreeItemChanged = new RecruitmentCostsViewModel(NavigationContext, "Social And Union Costs", _budgetOptionId, selectedItemdet.Entity.ViewId, selectedItemdet.Parent.Parent.Entity.ViewId, BudgetOptionStartViewInstance, selectedItemdet.Parent.Entity.ViewId);

                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.RecruitmentCostsOrder)))
                    {
                        ViewOnSearchTreeItemChanged = new RecruitmentCostsViewModel(NavigationContext, "Recruitment Costs", _budgetOptionId, selectedItemdet.Entity.ViewId, selectedItemdet.Parent.Parent.Entity.ViewId, BudgetOptionStartViewInstance, selectedItemdet.Parent.Entity.ViewId);

                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.OperationalCostsOrder)))
                    {
                        ViewOnSearchTreeItemChanged = new RecruitmentCostsViewModel(NavigationContext, "Operational Costs", _budgetOptionId, selectedItemdet.Entity.ViewId, selectedItemdet.Parent.Parent.Entity.ViewId, BudgetOptionStartViewInstance, selectedItemdet.Parent.Entity.ViewId);

                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.SocialAndUnionCostsOrder)))
                    {
                        ViewOnSearchTreeItemChanged = new RecruitmentCostsViewModel(NavigationContext, "Social And Union Costs", _budgetOptionId, selectedItemdet.Entity.ViewId, selectedItemdet.Parent.Parent.Entity.ViewId, BudgetOptionStartViewInstance, selectedItemdet.Parent.Entity.ViewId);

                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.DirectEmploymentCosts)))
                    {
                        // Direct employment gets a fixed account code key, the start view's chart
                        // header description, and the bid budget year. The year is 0 when the
                        // start view, the budget detail or the bid request details is missing, or
                        // when the year has no value.
                        ViewOnSearchTreeItemChanged = new DirectEmploymentDetailsViewModel(NavigationContext, _budgetOptionId, EnumsHelper.GetKeyValue<BudgetAccountCodes>(BudgetAccountCodes._300), BudgetOptionStartViewInstance != null ? BudgetOptionStartViewInstance.chartHeaderDescription : null, BudgetOptionStartViewInstance != null && BudgetOptionStartViewInstance.BudgetDetail != null && BudgetOptionStartViewInstance.BudgetDetail.BidRequestDetails != null ? BudgetOptionStartViewInstance.BudgetDetail.BidRequestDetails.BidBudgetYear.GetValueOrDefault() : 0);

                    }
                    else if (selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.EstablishmentCosts))
                    {
                        // The establishment cost view takes its title from the enum description
                        // and needs a grandparent node.
                        ViewOnSearchTreeItemChanged = new EstablishmentCostViewModel(NavigationContext, EnumsHelper.GetDescription(BudgetMenuItemType.EstablishmentCosts), _budgetOptionId, selectedItemdet.Entity.ViewId, selectedItemdet.Parent.Parent.Entity.ViewId, BudgetOptionStartViewInstance);

                    }
                    else if ((selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.ElementCrewDetail).ToUpper()))
                    {
                        ViewOnSearchTreeItemChanged = new BudgetGenericNodeViewModel(NavigationContext, _budgetOptionId, selectedItemdet.Entity, selectedItemdet.Entity.ViewId, chartHeadId, BudgetOptionStartViewInstance, selectedItemdet.Entity.AccountId, selectedItemdet.Entity.Posting, selectedItemdet.Entity.CompletionStatus, selectedItemdet.Entity.Description, this) { BudgetAdditionalDetail = this.BudgetOptionDetails };

                    }
                    else if (selectedItemdet.Entity.ViewId == null)
                    {
                        // Items still without a ViewId after the inheritance step get a
                        // placeholder view for unmapped account IDs.
                        ViewOnSearchTreeItemChanged = new DefaultNoAccountCodeMapViewModel("UnMappedAccountID", "Un Mapped Account Id", null);
                    }
                    else
                    {
                        // Fallback for every other item: a generic account cost view. It receives
                        // every lube-oil account ID found in the whole side tree.
                        string lubOilAccIdString = string.Empty;
                        if (BudgetOptionSideView != null && BudgetOptionSideView.BudgetRequestFilters != null && BudgetOptionSideView.BudgetRequestFilters.Any())
                        {
                            var itemList = BudgetOptionSideView.BudgetRequestFilters.Select(x => x.Entity).ToList();

                            lubOilAccIdString = GetLubOilAccId(itemList, lubOilAccIdString);
                        }
                        // For Stores items the account ID goes in place of the ViewId, and the
                        // last argument is true only when the menu item type is Stores.
                        ViewOnSearchTreeItemChanged = new BaseAccountCostViewModel(NavigationContext, selectedItemdet.Entity.Description, _budgetOptionId, selectedItemdet.Entity.ViewId == EnumsHelper.GetKeyValue<BudgetMenuItemType>(BudgetMenuItemType.Stores) ? selectedItemdet.Entity.AccountId : selectedItemdet.Entity.ViewId, selectedItemdet.Entity.ParentId, selectedItemdet.Entity.TopMostParentId, selectedItemdet.Entity.Posting, selectedItemdet.Entity.AccountId, lubOilAccIdString, BudgetOptionStartViewInstance, selectedItemdet.Entity.BudgetMenuItemType == BudgetMenuItemType.Stores);
                    }

                    // After a new view is in place, WPF is asked to re-query can-save, but only
                    // when the owner has supplied CanSaveAction.
                    if (CanSaveAction != null)
                    {
                        SaveCommand.RaiseCanExecuteChanged();
                    }

                }
            }
        }

        /// <summary>
        /// Climbs the tree from the given node and returns the first node, that node included,
        /// whose ViewId is not blank. A null start or reaching past the root gives null.
        /// </summary>
        private FilterItemTree<BudgetMenuItem> ParentViewIdSearch(FilterItemTree<BudgetMenuItem> selectedItem)
        {
            if (selectedItem == null)
                return null;
            else if (!string.IsNullOrWhiteSpace(selectedItem.Entity.ViewId))
            {
                return selectedItem;
            }
            else
                return ParentViewIdSearch(selectedItem.Parent);
        }

        /// <summary>
        /// Walks the menu items depth first, parents before children. It appends the AccountId of
        /// every lube-oil item to the running string, and returns the accumulated string. A null
        /// seed is treated as empty.
        /// </summary>
        string GetLubOilAccId(List<BudgetMenuItem> itemList, string lubOilAccIdString)
        {
            if (lubOilAccIdString == null) lubOilAccIdString = string.Empty;
            if (itemList != null && itemList.Any())
            {
                // Null entries are skipped. Children are visited right after their parent, so IDs
                // come out in tree order.
                foreach (BudgetMenuItem item in itemList)
                {

                    if (item != null)
                    {
                        if (item.IsLuboil)
                            lubOilAccIdString += item.AccountId;

                        if (item.Children != null && item.Children.Any())
                            lubOilAccIdString = GetLubOilAccId(item.Children, lubOilAccIdString);

                    }
                }
            }
            return lubOilAccIdString;
        }

        /// <summary>
        /// Awaits the owner's save delegate, and completes at once when none is assigned.
        /// </summary>
        private async Task Save()
        {
            if (SaveAction != null)
                await SaveAction();
        }

        /// <summary>
        /// Returns the owner's verdict, or false without a delegate, so saving stays disabled until
        /// the owner wires CanSaveAction.
        /// </summary>
        private bool CanSave()
        {
            if (CanSaveAction != null)
                return CanSaveAction();

            return false;
        }

        /// <summary>
        /// Runs the owner's cancel delegate when one is assigned.
        /// </summary>
        private void Cancel()
        {
            if (CancelAction != null)
                CancelAction();
        }

        public override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        /// <summary>
        /// Reports the new selection state to the owner before the base handling runs.
        /// </summary>
        protected override void OnSelected()
        {
            if (_onTabSelectionChange != null)
            {
                _onTabSelectionChange(IsSelected);
            }

            base.OnSelected();
        }

        /// <summary>
        /// Same callback as on selection. Passing IsSelected lets the owner tell the two cases
        /// apart with one delegate.
        /// </summary>
        protected override void OnUnSelected()
        {
            if (_onTabSelectionChange != null)
            {
                _onTabSelectionChange(IsSelected);
            }

            base.OnUnSelected();
        }

        /// <summary>
        /// Teardown. Messenger subscriptions go first, so no broadcast can reach the handlers while
        /// the detail view, wrapper and side view are disposed. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<BudgetOptionDetail>>(this, NotifyBudgetCompletionStatusChanged);
            Messenger.Default.Unregister<BudgetOptionFilterItem>(this, ChangeViewOnTreeItemChanged);

            // Cleans up and clears the recruitment cost view field.
            if (_recruitmentCostView != null)
            {
                _recruitmentCostView.Cleanup();
                _recruitmentCostView = null;
            }

            _vesselSectionCommand = null;

            // Before the generic cleanup, the two detail view types that own collections get their
            // item lists cleaned up one by one.
            if (_viewOnSearchTreeItemChanged != null)
            {
                if (_viewOnSearchTreeItemChanged is OtherCrewCostViewModel)
                {
                    OtherCrewCostViewModel ocrew = _viewOnSearchTreeItemChanged as OtherCrewCostViewModel;


                    // The other crew cost list has its items cleaned up, then the list itself.
                    if (ocrew.OtherCrewCostList != null)
                    {
                        ocrew.OtherCrewCostList.CleanupItems();
                        ocrew.OtherCrewCostList.Cleanup();
                    }

                    ocrew.Cleanup();
                }
                if (_viewOnSearchTreeItemChanged is LubeoilsConsumptionViewModel)
                {
                    // Each lube-oil collection is cleaned up when present: notes are only cleared,
                    // and item collections have their items cleaned up first.
                    LubeoilsConsumptionViewModel luboil = _viewOnSearchTreeItemChanged as LubeoilsConsumptionViewModel;
                    if (luboil.ListOfLuboil != null)
                        luboil.ListOfLuboil.Cleanup();

                    if (luboil.ListOfNotes != null)
                        luboil.ListOfNotes.Clear();
                    if (luboil.MainEngineCollection != null)
                    {
                        luboil.MainEngineCollection.CleanupItems();
                        luboil.MainEngineCollection.Cleanup();
                    }
                    if (luboil.LubeoilsConsumptionData != null)
                        luboil.LubeoilsConsumptionData.Cleanup();

                    if (luboil.LubeOilAnalysisCollection != null)
                    {
                        luboil.LubeOilAnalysisCollection.CleanupItems();
                        luboil.LubeOilAnalysisCollection.Cleanup();
                    }

                    if (luboil.TotalList != null)
                    {
                        luboil.TotalList.CleanupItems();
                        luboil.TotalList.Cleanup();
                    }
                    if (luboil.AuxiliaryEngineData != null)
                        luboil.AuxiliaryEngineData.Cleanup();

                    if (luboil.AuxiliaryCollection != null)
                    {
                        luboil.AuxiliaryCollection.CleanupItems();
                        luboil.AuxiliaryCollection.Cleanup();
                    }
                    if (luboil.LubeOilAnalysisCollection != null)
                    {
                        luboil.LubeOilAnalysisCollection.CleanupItems();
                        luboil.LubeOilAnalysisCollection.Cleanup();
                    }

                    luboil.Cleanup();
                }
                // The generic cleanup then runs on the detail view through whichever base type it
                // has, and the field is cleared.
                if (_viewOnSearchTreeItemChanged is BaseViewModel)
                {
                    (_viewOnSearchTreeItemChanged as BaseViewModel).Cleanup();
                }
                else if (_viewOnSearchTreeItemChanged is BaseAccountCostViewModel)
                {
                    (_viewOnSearchTreeItemChanged as BaseAccountCostViewModel).Cleanup();
                }

                _viewOnSearchTreeItemChanged = null;
            }

            // The wrapper from the start view is cleaned up and released.
            if (_budgetOptionDetail != null)
            {
                _budgetOptionDetail.Cleanup();
                _budgetOptionDetail = null;
            }
            _onTabSelectionChange = null;
            _cancelCommand = null;

            // The side view is cleaned up and set to null, so HeaderText cannot be read after
            // Cleanup.
            if (_budgetOptionSideView != null)
            {
                _budgetOptionSideView.Cleanup();
                _budgetOptionSideView = null;
            }

            base.Cleanup();
        }

        #endregion

    }
}
