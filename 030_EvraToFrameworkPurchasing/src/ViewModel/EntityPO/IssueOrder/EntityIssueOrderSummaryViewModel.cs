/*
 * The summary step of the issue-order wizard builds a supplier view model from the authorised
 * supplier details on the shared request. At construction it copies the supplier's company fields
 * into a CompanyInfoDetail, including a nested CountryDetails with id and description. It then
 * wraps that detail in a SupplierViewModel bound to the current navigation context. The step
 * always allows moving forward or back. Cleanup releases the supplier view model before the base
 * cleanup.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.IssueOrder
{
    /// <summary>
    /// View Model for the issue entity order summary wizard step
    /// </summary>
    internal class EntityIssueOrderSummaryViewModel : WizardStepViewModel<IssueEntityOrderRequestViewModel>
    {
        #region private variables

        /// <summary>
        /// Holds the view model this step owns, and is cleaned up with it. It stays null when the
        /// request carries no authorised supplier details.
        /// </summary>
        private SupplierViewModel _companyInfo;

        #endregion

        #region Constructor

        public EntityIssueOrderSummaryViewModel(INavigationContext navigationContext, IssueEntityOrderRequestViewModel issueOrderRequest, Action raiseCommandAction)
             : base(navigationContext, "Summary", raiseCommandAction, issueOrderRequest, 2)
        {
            // Without a request or supplier details, CompanyInfo is left null and the summary has
            // no company to show.
            if (issueOrderRequest != null && issueOrderRequest.AuthorisedSupplierDetails != null)
            {
                // CmpId comes from the supplier details themselves, and every other field from
                // their CompanyInfo. SupplierType is carried over as ProcurementType, and the
                // country is split into an id and a description.
                var companyInfo = new CompanyInfoDetail()
                {
                    CmpId = issueOrderRequest.AuthorisedSupplierDetails.CompanyId,
                    CmpName = issueOrderRequest.AuthorisedSupplierDetails.CompanyInfo.CompanyName,
                    Country = new CountryDetails()
                    {
                        CntId = issueOrderRequest.AuthorisedSupplierDetails.CompanyInfo.CountryId,
                        CntDesc = issueOrderRequest.AuthorisedSupplierDetails.CompanyInfo.Country
                    },
                    CmpAddr = issueOrderRequest.AuthorisedSupplierDetails.CompanyInfo.Address,
                    CmpFax = issueOrderRequest.AuthorisedSupplierDetails.CompanyInfo.Fax,
                    CmpEmail = issueOrderRequest.AuthorisedSupplierDetails.CompanyInfo.Email,
                    CmpTelephone = issueOrderRequest.AuthorisedSupplierDetails.CompanyInfo.Telephone,
                    CmpPostCode = issueOrderRequest.AuthorisedSupplierDetails.CompanyInfo.PostCode,
                    CmpWww = issueOrderRequest.AuthorisedSupplierDetails.CompanyInfo.WebAddress,
                    CmpTown = issueOrderRequest.AuthorisedSupplierDetails.CompanyInfo.Town,
                    CmpState = issueOrderRequest.AuthorisedSupplierDetails.CompanyInfo.State,
                    ProcurementType = issueOrderRequest.AuthorisedSupplierDetails.CompanyInfo.SupplierType,
                    CmpMobile = issueOrderRequest.AuthorisedSupplierDetails.CompanyInfo.MobileNo
                };
                // Assigned through the property, so the view receives a change notification.
                CompanyInfo = new SupplierViewModel(companyInfo, NavigationContext, true, true);
            }

        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets a Company Information.
        /// </summary>
        public SupplierViewModel CompanyInfo
        {
            get { return _companyInfo; }
            // MvvmLight's Set stores the value and raises PropertyChanged only when the value
            // differs from the current one.
            set { Set(() => CompanyInfo, ref _companyInfo, value); }
        }

        #endregion


        #region Public Methods

        public override bool CanGoNext()
        {
            return true;
        }

        public override bool CanGoBack()
        {
            return true;
        }
        public override void Cleanup()
        {
            if (_companyInfo != null)
            {
                // The child is cleaned up before the reference is dropped, so its own resources
                // are released with this step.
                _companyInfo.Cleanup();
                _companyInfo = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
