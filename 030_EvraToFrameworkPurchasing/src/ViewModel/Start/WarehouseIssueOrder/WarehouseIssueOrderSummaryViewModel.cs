using System;

using GalaSoft.MvvmLight;

using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;





using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WarehouseIssueOrder
{
    /// <summary>
    /// Context View Model for the Summary Step <seealso cref="EvraTo.Framework.Common.Module.Patterns.Wizard.WizardStepViewModel{IssueOrderRequestViewModel}"/>
    /// </summary>
    public class WarehouseIssueOrderSummaryViewModel : WizardStepViewModel<IssueOrderRequestViewModel>
    {
        #region Fields
        /// <summary>
        /// Backing property for <see cref="CompanyInfo"/>
        /// </summary>
        private Common.Module.ViewModel.Data.SupplierViewModel _companyInfo;


        #endregion //Fields

        #region Properties

        /// <summary>
        /// Supplier company shown on the summary step. It stays null when the request or its
        /// authorised supplier details are missing, so bindings must allow for null.
        /// </summary>
        public Common.Module.ViewModel.Data.SupplierViewModel CompanyInfo
        {
            get
            {
                return this._companyInfo;
            }
            set
            {
                this.Set(() => CompanyInfo, ref this._companyInfo, value);
            }
        }


        #endregion //Properties

        /// <summary>
        /// Context View Model for the Summary Step
        /// </summary>
        /// <param name="navigationContext">Context for Navigation parameters</param>
        /// <param name="issueOrderRequest">Context Parameters for the request</param>
        /// <param name="raiseCommandChangesAction">Delegate action to allow recalculation of CanExecute</param>
        /// <param name="index">Index of the step in the overall wizard sequence.</param>
        public WarehouseIssueOrderSummaryViewModel(INavigationContext navigationContext, IssueOrderRequestViewModel issueOrderRequest, Action raiseCommandChangesAction, int index)
             : base(navigationContext, "Summary", raiseCommandChangesAction, issueOrderRequest, index)
        {
            // Both checks are needed because the request is passed in and may be null, and a
            // request may lack authorised supplier details. In either case no company panel is
            // built.
            if (issueOrderRequest is not null
                && issueOrderRequest.AuthorisedSupplierDetails is not null)
            {
                // The two true flags are passed through to SupplierViewModel unchanged. This step
                // owns the instance and releases it in Cleanup.
                CompanyInfo = new SupplierViewModel(issueOrderRequest.AuthorisedSupplierDetails.Company, NavigationContext, true, true);
            }

        }

        #region Methods



        /// <seealso cref="EvraTo.Framework.Common.Module.Patterns.BaseClasses.ValidatableWizardStepViewmodel{T}.CanGoBack()"/>
        public override bool CanGoBack()
        {
            // Going back from the summary is never blocked, even when the earlier steps are
            // invalid.
            return true;
        }

        /// <seealso cref="ViewModelBase.Cleanup"/>
        public override void Cleanup()
        {
            // The company view model is cleaned up and released before the base cleanup, so it
            // does not outlive the step.
            if (_companyInfo is not null)
            {
                _companyInfo.Cleanup();
                _companyInfo = null;
            }
            base.Cleanup();
        }

        #endregion // Methods
    }
}
