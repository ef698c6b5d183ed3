/*
 * Final wizard step of the issue-order flow, showing the authorised supplier alongside the request
 * data gathered by earlier steps. The runtime constructor wraps the supplier's company in a
 * SupplierViewModel when supplier details exist. The parameterless constructor fills a sample
 * request for the designer. Navigation is always allowed, and moving next or back changes nothing.
 * Cleanup releases the supplier view model before the base cleanup.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.IssueOrder
{
    using System;

    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Purchasing;
    using EvraTo.Framework.Common.Model.Marine.CertificateManager;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;

    [IDDescription("C2A51F622E2B4ECDA20AFE8A2B6A138D", "IssueOrderSummaryViewModel", typeof(IssueOrderSummaryViewModel), typeof(WizardStepViewModel<IssueOrderRequestViewModel>), false, ViewModelTypeEnum.Wizard, LayoutMode = true)]
    
    public class IssueOrderSummaryViewModel : WizardStepViewModel<IssueOrderRequestViewModel>
    {
        #region properties
        /// <summary>
        /// Stays null when the request carries no authorised supplier details.
        /// </summary>
        private SupplierViewModel _companyInfo;

        /// <summary>
        /// Gets or sets the company information.
        /// </summary>
        /// <value>
        /// The company information.
        /// </value>
        public SupplierViewModel CompanyInfo
        {
            get
            {
                return this._companyInfo;
            }

            set
            {
                this.Set(() => this.CompanyInfo, ref this._companyInfo, value);
            }
        }

        #endregion properties


        #region cstor

        public IssueOrderSummaryViewModel(INavigationContext navigationContext, IssueOrderRequestViewModel issueOrderRequest, Action raiseCommandChangesAction, int index)
            : base(navigationContext, "Summary", raiseCommandChangesAction, issueOrderRequest, index)
        {
            // Both the request and its supplier details must be present; otherwise CompanyInfo
            // stays null.
            if (issueOrderRequest != null && issueOrderRequest.AuthorisedSupplierDetails != null)
            {
                this.CompanyInfo = new SupplierViewModel(issueOrderRequest.AuthorisedSupplierDetails.Company, this.NavigationContext, true, true);
            }
        }

        /// <summary>
        /// Designer form: design navigation context, no command-change callback and step index 3.
        /// </summary>
        public IssueOrderSummaryViewModel()
            : base(NavigationContext.DesignContext(), "Summary", null, new IssueOrderRequestViewModel(null, null, new IssueOrderRequest(), NavigationContext.DesignContext()), 3)
        {
            // Sample total, used below as the supplier's RspTotalCost.
            int total = 1000;
            if (this.IsInDesignMode)
            {
                // A new sample request is assigned here so the sample values below are set on this
                // instance.
                this.SharedData = new IssueOrderRequestViewModel(null, null, new IssueOrderRequest(), this.NavigationContext);

                // Dates are relative to now: arrival in 5 days, departure in 10, delivery in 12.
                this.SharedData.DepartureDateTime = DateTime.Now.AddDays(10);
                this.SharedData.SelectedTransportMode = new Lookup() { Identifier = "101", Description = "Air" };
                this.SharedData.ArrivalDateTime = DateTime.Now.AddDays(5);
                this.SharedData.Entity.DeliveryDate = DateTime.Now.AddDays(12);
                this.SharedData.Entity.DeliverToCompanyType = CompanyTypeEnum.Customer;

                // Sample supplier whose enquiry and validity times lie a few hours in the past.
                this.SharedData.AuthorisedSupplierDetails = new SupplierOrderInfoDetail
				{
					Company = new CompanyInfoDetail
					{
						CmpName = "Supplier 1",
						CmpAddr = "Address",
						CmpTown = "Glasgow",
						CmpPostCode = "G1 1ZA",
						CmpTelephone = "0100 000 0001",
						CmpFax = "0100 000 0002",
						CmpWww = "www.supplier.example",
						CmpBelvito = true,
						CntId = "CND",

						Country = new Common.Model.Crew.CountryDetails
						{
							CntDesc = "Canada"
						}
					},

					RspDateEnqSent = DateTime.Now.AddHours(-3),
					RspDateEnqResp = DateTime.Now.AddHours(-5),
					RspOrderValidTill = DateTime.Now.AddHours(-3),

					CurId = "USD",
					RspTotalCost = total,

					RspStatus = PurchaseOrderStatus.EnquiriesSent,
					RspFull = 1,
					RspHazard = true,

					Port = new PortDetails
					{
						PrtName = "Port"
					},

					RspExWorksLoc = "Location",
					RspExWorks = 3
				};

                // Built from the sample company with the same arguments as the runtime
                // constructor.
                this.CompanyInfo = new SupplierViewModel(this.SharedData.AuthorisedSupplierDetails.Company, this.NavigationContext, true, true);

                this.SharedData.Entity.Notes = "Test Notes";

                // A sample delivery address, like the one the position-list step stores in
                // SelectedDeliveryAddress.
                this.SharedData.SelectedDeliveryAddress = new EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated.DeliveryAddressDetailsViewModel(new DeliveryAddressDetails()
                {
                    DeaAddr = "Charterer",
                    DeaEmail = "operations@agent.example",
                    DeaFax = "+000 000 0002",
                    DeaTelephone = "+000 000 0001",
                    DeaState = "Quatar",
                    DeaTown = "Doha Quatar"
                }, this.NavigationContext);
            }
        }

        #endregion cstor

        #region methods

        /// <summary>
        /// Always true; this step has no checks of its own.
        /// </summary>
        public override bool CanGoNext()
        {
            return true;
        }

        /// <summary>
        /// Nothing is copied into the request when leaving the summary.
        /// </summary>
        public override void GoNext()
        {
        }

        public override bool CanGoBack()
        {
            return true;
        }

        /// <summary>
        /// Stepping back leaves the request data unchanged.
        /// </summary>
        public override void GoBack()
        {
        }

        /// <summary>
        /// CompanyInfo is cleaned up and cleared before the base cleanup; a null CompanyInfo is
        /// skipped.
        /// </summary>
        public override void Cleanup()
        {
            if(this.CompanyInfo != null)
            {
                this.CompanyInfo.Cleanup();
                this.CompanyInfo = null;
            }

           base.Cleanup();
        }
        #endregion methods
    }
}
