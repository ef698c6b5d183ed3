/*
 * Wizard step of the issue-order flow in which the user picks a vessel position, then an agent,
 * then one of that agent's delivery addresses. Setting a new vessel id rebuilds the nested
 * position list for that vessel and hooks it so its command changes and position changes reach
 * this step. Validate reports only the first missing choice. GoNext copies the chosen position's
 * dates and port, plus the chosen address, into the shared request. The nested list is cleaned up
 * before each rebuild and again on Cleanup.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.IssueOrder
{
    using System;

    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Purchasing.ViewModel.Data;
    using EvraTo.Framework.Purchasing.ViewModel.Start.PostionList;

    /// <summary>
    /// The issue order position list
    /// </summary>
    [IDDescription("E26A8B3CD1F64A5D8C025EF334B45D9C", "IssueOrderPositionList", typeof(IssueOrderPositionListViewModel), typeof(WizardStepViewModel<IssueOrderRequestViewModel>), false, ViewModelTypeEnum.Wizard, LayoutMode = true)]
    
    public class IssueOrderPositionListViewModel : WizardStepViewModel<IssueOrderRequestViewModel>
    {
        #region fields

        /// <summary>
        /// Rebuilt by RefreshPostionList whenever the vessel id changes; it stays null until a
        /// non-blank vessel id is set, and in that state Validate asks for a port.
        /// </summary>
        private PositionListViewModel _positionList;
        private string _vesselId;

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the position list.
        /// </summary>
        /// <value>
        /// The position list.
        /// </value>
        public PositionListViewModel PositionList
        {
            get
            {
                return this._positionList;
            }

            set
            {
                this.Set(() => this.PositionList, ref this._positionList, value);
            }
        }

        /// <summary>
        /// Gets or sets the vessel id.
        /// </summary>
        /// <value>
        /// The vessel id.
        /// </value>
        public string VesselId
        {
            get
            {
                return this._vesselId;
            }

            set
            {
                // The list is rebuilt only when Set reports a new value, so assigning the same id
                // again keeps the current list and its selections.
                if (this.Set(() => this.VesselId, ref this._vesselId, value))
                {
                    this.RefreshPostionList();
                }
            }
        }

        #endregion

        #region cstor

        public IssueOrderPositionListViewModel(
            INavigationContext navigationContext,
            IssueOrderRequestViewModel issueOrderRequest,
            IssueOrderDetails issueOrder,
            Action raiseCommandChangesAction,
            int index)
            : base(navigationContext, "Select Delivery Address", raiseCommandChangesAction, issueOrderRequest, index)
        {
            // Each link is checked before VesselID is read; a missing or blank id leaves VesselId
            // unset, so no position list is built.
            if (issueOrder != null && issueOrder.PurchaseOrderDetails != null && !string.IsNullOrWhiteSpace(issueOrder.PurchaseOrderDetails.VesselID))
            {
                this.VesselId = issueOrder.PurchaseOrderDetails.VesselID;
            }
        }

        /// <summary>
        /// Parameterless form for the designer: design navigation context, no command-change
        /// callback, a fresh empty request and step index 1.
        /// </summary>
        public IssueOrderPositionListViewModel()
            : base(NavigationContext.DesignContext(), "Select Delivery Address", null, new IssueOrderRequestViewModel(new IssueOrderRequest(), NavigationContext.DesignContext()), 1)
        {
            if (this.IsInDesignMode)
            {
                // A sample id so the designer shows a populated position list.
                this.VesselId = "101";
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Always allows moving on; the selection checks are done in Validate.
        /// </summary>
        public override bool CanGoNext()
        {
            return true;
        }

        public override void GoNext()
        {
            // Nothing is copied unless the shared request passes its own Validate and a position
            // is selected; this calls SharedData.Validate, not this step's Validate.
            if (this.SharedData != null && this.SharedData.Entity != null && this.SharedData.Validate() && this.PositionList != null && this.PositionList.SelectedItem != null)
            {
                // Dates and port come from the selected position's entity; a null entity leaves
                // all four values null.
                this.SharedData.ArrivalDateTime = this.PositionList.SelectedItem.Entity?.DateOfArrival;
                this.SharedData.DepartureDateTime = this.PositionList.SelectedItem.Entity?.DateOfDeparture;
                this.SharedData.PortIdentifier = this.PositionList.SelectedItem.Entity != null ? this.PositionList.SelectedItem.Entity.FromPortId : null;
                this.SharedData.PortName = this.PositionList.SelectedItem.Entity != null ? this.PositionList.SelectedItem.Entity.FromPort : null;

                // The address is taken only when the whole chain of agent, address list, selected
                // address and its entity is present.
                if (this.PositionList.SelectedItem.SelectedAgent != null && this.PositionList.SelectedItem.SelectedAgent.AgentAddresses != null && this.PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem != null && this.PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem.Entity != null)
                {
                    // The address's CmpId is written both to the request entity and to
                    // SelectedCompanyId.
                    this.SharedData.Entity.CompanyId = this.PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem.Entity.CmpId;
                    this.SharedData.SelectedCompanyId = this.PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem.Entity.CmpId;

                    this.SharedData.SelectedDeliveryAddress = new EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated.DeliveryAddressDetailsViewModel(this.PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem.Entity, this.NavigationContext);
                    this.SharedData.Entity.DeliveryAddressId = this.PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem.Entity.DeaId;
                }
                else
                {
                    // Without a complete agent address selection, any previously chosen delivery
                    // address is cleared, so an earlier choice is not carried forward.
                    this.SharedData.SelectedDeliveryAddress = null;
                    this.SharedData.Entity.DeliveryAddressId = null;
                }
            }
        }

        public override bool CanGoBack()
        {
            return true;
        }

        /// <summary>
        /// Nothing is undone when stepping back; values already written to SharedData stay there.
        /// </summary>
        public override void GoBack()
        {
        }

        public override bool Validate()
        {
            // Checks run in selection order and stop at the first gap, so only one alert is shown:
            // with a port chosen but no agent, the user sees only the agent message.
            var isValid = true;

            if (this.PositionList == null || this.PositionList.SelectedItem == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select port.");
                isValid = false;
            }
            else if (this.PositionList.SelectedItem.SelectedAgent == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select agent.");
                isValid = false;
            }
            else if ((this.PositionList.SelectedItem.SelectedAgent.AgentAddresses == null || this.PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem == null))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select delivery address.");
                isValid = false;
            }
            return isValid;
        }

        private void RefreshPostionList()
        {
            // The old list is detached and cleaned up first, so it no longer raises command
            // changes into this step.
            this.CleanupPositionList();

            // The list is built for the current vessel and the current time.
            this.PositionList = new PositionListViewModel(this.NavigationContext, this.VesselId, DateTime.Now);

            // Both handlers are attached before Refresh, so any changes raised while loading also
            // reach this step.
            this.PositionList.RaiseAdditionalCommandChanges += this.RaiseCommandChanges;
            this.PositionList.PositionChanged += OnPositionChanged;

            this.PositionList.Refresh();
        }

        /// <summary>
        /// Any position change marks the step dirty; the position argument itself is not used.
        /// </summary>
        private void OnPositionChanged(VesselPosition position)
        {
            this.AddIsDirty();
        }

        public override void Cleanup()
        {
            this.CleanupPositionList();

            base.Cleanup();
        }

        /// <summary>
        /// Does nothing when no list exists; otherwise the list is cleaned up and PositionList is
        /// set to null.
        /// </summary>
        public void CleanupPositionList()
        {
            if (this.PositionList != null)
            {
                this.PositionList.RaiseAdditionalCommandChanges -= this.RaiseCommandChanges;
                this.PositionList.Cleanup();
                this.PositionList = null;
            }
        }

        #endregion methods
    }
}
