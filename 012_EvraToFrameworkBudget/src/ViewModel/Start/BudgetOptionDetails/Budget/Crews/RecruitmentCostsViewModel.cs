/*
 * Hosts one crew recruitment-cost budget view as a tab set. The first tab is a
 * RecruitmentCostsDetailViewModel, and a RecruitmentCostsLogViewModel tab follows when a security
 * permission allows it. The constructor wires the detail model's RefreshTabs and
 * RaiseCommandChanges callbacks and takes over its three toolbar commands. It then initialises the
 * items and refreshes them with a dictionary holding "BudgetOptionId" and "ViewId", the same keys
 * the log tab reads. Tab selection goes through SelectTabCommand and is ignored while the
 * navigation context is dirty.
 */
#region Using Directives

using System;


using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Windows;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Docking;
using Telerik.Windows.Controls.TransitionEffects;
using Telerik.Windows.Data;

using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;

#endregion Using Directives

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    public class RecruitmentCostsViewModel : DetailViewModel
    {
        #region Delegate Commands

        /// <summary>
        /// Command for selecting a tab.
        /// </summary>
        private RelayCommand<object> _selectTabCommand;

        #endregion Delegate Commands

        #region Fields

        /// <summary>
        /// Holds the account view name passed in by the caller and is exposed through ViewName.
        /// </summary>
        private string _viewName;

        /// <summary>
        /// The budget and view ids are kept so that RefreshTabs can rebuild the same refresh
        /// dictionary the constructor uses.
        /// </summary>
        private string _budgetId;
        private string _viewid;
        /// <summary>
        /// Built in the constructor before Initialise, because InitialiseItems simply returns this
        /// collection.
        /// </summary>
        private INavigationChildCollection _tabItems;
        #endregion Fields

        #region Properties
        /// <summary>
        /// Gets the View Name.
        /// </summary>
        public string ViewName
        {
            get
            {
                return _viewName;
            }
            set
            {
                Set(() => ViewName, ref _viewName, value);
            }
        }
        #endregion Properties

        #region DelegateCommands
        public RelayCommand<object> SelectTabCommand
        {
            get
            {
                // Created lazily on first access and reused after that.
                return _selectTabCommand ?? (_selectTabCommand = new RelayCommand<object>(SelectTabCommandMethod));
            }
        }
        /// <summary>
        /// These three commands are set from the detail model and are nulled in Cleanup.
        /// </summary>
        public RelayCommand CopyDataFromAssumptionCommand { get; set; }

        public RelayCommand InclusionExclusionCommand { get; set; }
        public RelayCommand AddRemarksCommand { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Instantiates a new instance of RecruitmentCostsViewModel Class which is
        /// <param name="context">navigation context</param>
        /// </summary>
        public RecruitmentCostsViewModel(INavigationContext context, string accountViewName, string budgetId, string viewId, string parentViewId, BudgetOptionStartViewModel budgetOptionStartViewInstance, string invoiceViewId)
            : base(context)
        {
            this.ViewName = accountViewName;
            this._budgetId = budgetId;
            this._viewid = viewId;
            // Items may already hold a collection at this point; it is cleaned up before the new
            // tabs are built.
            if (this.Items != null)
            {
                this.Items.Cleanup();
            }

            // RefreshTabs and RaiseCommandChanges are passed as callbacks so the detail model can
            // trigger a reload of all tabs and a re-evaluation of the commands.
            var model = new RecruitmentCostsDetailViewModel(context, accountViewName, budgetId, viewId, parentViewId, budgetOptionStartViewInstance, invoiceViewId, RefreshTabs, RaiseCommandChanges, 0);
            this.AddRemarksCommand = model.AddRemarksCommand;
            this.CopyDataFromAssumptionCommand = model.CopyDataFromAssumptionCommand;
            this.InclusionExclusionCommand = model.InclusionExclusionCommand;
            this._tabItems = new TabCollectionViewModel(this.NavigationContext, false,
                    model);

            // The security key checked depends on whether the bid request type is Insurance; the
            // log tab is added only when that key grants permission.
            if (this.VMService.ModuleService.GetSecurityKey("Budget",
               budgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.Insurance ? "366DF7EA-D7A8-4817-B453-9508906A0D9E" : "7FEA6D27-3A54-44D8-84BE-47426F6C6CC4").Permission)
            {
                this._tabItems.Add(new RecruitmentCostsLogViewModel(this.NavigationContext));
            }

            // Initialise runs only after _tabItems is complete, so the items it sets up include
            // the log tab when permitted.
            this.Initialise();

            if (this.Items != null)
            {
                var data = new Dictionary<string, string>();
                data.Add("BudgetOptionId", this._budgetId);
                data.Add("ViewId", this._viewid);
                // After the collection refresh, the selected tab is refreshed again with the same
                // data and marked selected, so its contents load and it is shown as active.
                this.Items.Refresh(data);
                if (this.Items is TabCollectionViewModel && (this.Items as TabCollectionViewModel).SelectedItem != null)
                {
                    (this.Items as TabCollectionViewModel).SelectedItem.Refresh(data);
                    (this.Items as TabCollectionViewModel).SelectedItem.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Instantiates a new instance of RecruitmentCostsViewModel Class which is
        /// </summary>
        public RecruitmentCostsViewModel()
            : base(NavigationContext.DesignContext())
        {
        }

        #endregion Constructors

        #region Methods

        #region  Command Methods
        /// <summary>
        /// Commands still null, for example after Cleanup, are filled from the given detail model,
        /// which may be null. Then each command that exists raises CanExecuteChanged so bound
        /// controls update their enabled state.
        /// </summary>
        private void RaiseCommandChanges(RecruitmentCostsDetailViewModel recruitmentObj)
        {
            if(recruitmentObj != null)
            {
                if (this.AddRemarksCommand == null)
                {
                    this.AddRemarksCommand = recruitmentObj.AddRemarksCommand;
                }
                if (this.CopyDataFromAssumptionCommand == null)
                {
                    this.CopyDataFromAssumptionCommand = recruitmentObj.CopyDataFromAssumptionCommand;
                }
                if (this.InclusionExclusionCommand == null)
                {
                    this.InclusionExclusionCommand = recruitmentObj.InclusionExclusionCommand;
                }
            }

            if (this.AddRemarksCommand != null)
            {
                this.AddRemarksCommand.RaiseCanExecuteChanged();
            }
            if (this.CopyDataFromAssumptionCommand != null)
            {
                this.CopyDataFromAssumptionCommand.RaiseCanExecuteChanged();
            }
            if (this.InclusionExclusionCommand != null)
            {
                this.InclusionExclusionCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        public void SelectTabCommandMethod(object selectedTab)
        {
            // Selection is ignored unless the argument is a tab item, tabs exist and the
            // navigation context is not dirty; this keeps unsaved edits from being left by
            // switching tabs.
            if (selectedTab is TabItemViewModel && this.Items != null && this.Items.Count > 0 && NavigationContext != null && !NavigationContext.IsDirty)
            {
                foreach (var item in this.Items)
                {
                    // Tabs are matched by reference: the matching tab becomes the collection's
                    // SelectedItem, and every other tab is cleared.
                    if (item == selectedTab)
                    {
                        (item as TabItemViewModel).IsSelected = true;
                        (this.Items as TabCollectionViewModel).SelectedItem = (selectedTab as TabItemViewModel);
                    }
                    else
                    {
                        (item as TabItemViewModel).IsSelected = false;
                    }
                }
            }            
        }
        /// <summary>
        /// Unlike the constructor, this refreshes only the tab collection and does not refresh the
        /// selected tab separately.
        /// </summary>
        private void RefreshTabs()
        {
            if (this.Items != null)
            {
                var data = new Dictionary<string, string>();
                data.Add("BudgetOptionId", this._budgetId);
                data.Add("ViewId", this._viewid);
                this.Items.Refresh(data);
            }
        }
        protected override INavigationChildCollection InitialiseItems()
        {
            return _tabItems;
        }
        /// <summary>
        /// The command references are dropped before the base cleanup, so bindings stop pointing at
        /// the detail model's commands.
        /// </summary>
        public override void Cleanup()
        {
            this.AddRemarksCommand = null;
            this.CopyDataFromAssumptionCommand = null;
            this.InclusionExclusionCommand = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
