namespace EvraTo.Framework.Dashboard.Superintendent.Model
{
    using System;
    using System.Collections.Generic;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Model.Marine.DefectManager;
    using EvraTo.Framework.Common.Model.MOC;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Framework.Common.Module.ViewModel.Filters;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview;
    using EvraTo.Contracts.Custom.Accounts;

    /// <summary>
    ///  Dashboard Content Parameters class.
    /// </summary>
    public class DashboardContentParameters
    {
        /// <summary>
        /// Indicates whether the vessel is entering management.
        /// </summary>
        public bool IsEnteringMgmt;

        /// <summary>
        /// Indicates whether the vessel has left management.
        /// </summary>
        public bool IsLeftMgmt;

        /// <summary>
        /// Indicates whether the vessel is leaving management.
        /// </summary>
        public bool IsLeavingMgmt;

        /// <summary>
        /// Gets or sets selected id.
        /// </summary>
        public string SelectedFilterId { get; set; }

        /// <summary>
        /// Gets or sets parameter type.
        /// </summary>
        public EvraTo.Contracts.Enums.Common.QueryParameterType ParameterType { get; set; }

        /// <summary>
        /// Gets or sets selected tab.
        /// </summary>
        public int? TabIndex { get; set; }

        /// <summary>
        /// Gets or sets filter id.
        /// </summary>
        public int? FilterIndex { get; set; }

        /// <summary>
        /// Gets or sets index if data.
        /// </summary>
        public string ViewKey { get; set; }

        /// <summary>
        /// Gets or sets additional property required in some pages.
        /// </summary>
        /// <value>
        /// The additional property.
        /// </value>
        public string AdditionalProperty { get; set; }

        /// <summary>
        /// Gets or sets the company identifier.
        /// </summary>
        /// <value>
        /// The company identifier.
        /// </value>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets the filter identifier.
        /// </summary>
        /// <value>
        /// The filter identifier.
        /// </value>
        public string FltId { get; set; }

        /// <summary>
        /// Gets or sets the selected date.
        /// </summary>
        /// <value>
        /// The selected date.
        /// </value>
        public DateTime SelectedDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is always refresh.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is always refresh; otherwise, <c>false</c>.
        /// </value>
        public bool IsAlwaysRefresh { get; set; }

        /// <summary>
        /// Gets or sets the navigation context.
        /// </summary>
        /// <value>
        /// The navigation context.
        /// </value>
        public INavigationContext NavigationContext { get; set; }

        /// <summary>
        /// Gets or sets the type identifier.
        /// </summary>
        public int TypeId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is automatic refresh.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is automatic refresh; otherwise, <c>false</c>.
        /// </value>
        public bool IsAutoRefresh { get; set; }

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        public object Data { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is MAX order status refresh.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is MAX order status refresh; otherwise, <c>false</c>.
        /// </value>
        public bool IsMaxOrderStatusRefresh { get; set; }


        /// <summary>
        /// Gets or sets Haz Occs Data.
        /// </summary>
        public object HazOccsData { get; set; }

        /// <summary>
        /// Gets or sets Procurement Order Status Data.
        /// </summary>
        public object ProcurementOrderStatusData { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is procurement max view.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is procurement max view; otherwise, <c>false</c>.
        /// </value>
        public bool IsProcurementMaxView { get; set; }

        /// <summary>
        /// True when the dashboard content is shown in its minimized form.
        /// </summary>
        public bool IsMinimized { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is vessel map visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is vessel map visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsVesselMapVisible { get; set; }

        /// <summary>
        /// Gets or sets the type of the content.
        /// </summary>
        /// <value>
        /// The type of the content.
        /// </value>
        public string ContentType { get; set; }

        /// <summary>
        /// Gets or sets the defect dashboard detail response.
        /// </summary>
        /// <value>
        /// The defect dashboard detail response.
        /// </value>
        public DefectDashboardVOIRatingVesselCountDetailResponse DefectDashboardDetailResponse { get; set; }

        /// <summary>
        /// Menu item the user picked to open this content.
        /// </summary>
        public UserMenuItem SelectedUserMenuItem { get; set; }

        /// <summary>
        /// Control-of-work counts carried across to the opened content.
        /// </summary>
        public OverviewControlOfWorkViewModel COWdashboardCount { get; set; }

        /// <summary>
        /// Gets or sets the selected vessel detail request.
        /// </summary>
        public VesselDetailForSelectedMenuTypeReq VesselDetailForSelected { get; set; }

        /// <summary>
        /// Request used to load agents' invoices awaiting approval.
        /// </summary>
        public InvoiceForApprovalRequest AgentsInvoiceRequest { get; set; }

        /// <summary>
        /// Number of agents' invoices awaiting approval, as counted with the request above.
        /// </summary>
        public int AgentsInvoiceCount { get; set; }

        /// <summary>
        /// Gets or sets side fleet filter object.
        /// </summary>
        public SideListFilterViewModel SideListFilter { get; set; }

        /// <summary>
        /// Gets or sets vessel id data.
        /// </summary>
        public List<string> VesselIds { get; set; }

        /// <summary>
        /// Gets or sets the DashboardMOCSummaryCount. This hold the MOC request, respond and SummaryCount
        /// </summary>
        /// <value>
        /// The DashboardMOCSummaryCount.
        /// </value>
        public DashboardMocCountStatisticResponse DashboardMOCSummaryCount { get; set; }

    }
}
