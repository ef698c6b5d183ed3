#pragma warning disable 1591

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;
    
    
    /// <summary>
    /// CrewAvailableForPostingInvoiceListView
    /// </summary>
    public partial class CrewAvailableForPostingInvoiceListView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        #line 15 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal System.Windows.Controls.Grid GridCrewAvailableForPostingInvoice;
        
        #line default
        #line hidden
        
        
        #line 16 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridView VGridViewCrewAccountsPayableList;
        
        #line default
        #line hidden
        
        
        #line 22 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnBeneficiaryName;
        
        #line default
        #line hidden
        
        
        #line 24 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockFooter;
        
        #line default
        #line hidden
        
        
        #line 30 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnCurrency;
        
        #line default
        #line hidden
        
        
        #line 35 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockCurrencyHeader;
        
        #line default
        #line hidden
        
        
        #line 43 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnTotal;
        
        #line default
        #line hidden
        
        
        #line 50 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnFunctionalAmount;
        
        #line default
        #line hidden
        
        
        #line 57 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnVoucher;
        
        #line default
        #line hidden
        
        
        #line 62 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockVoucherHeader;
        
        #line default
        #line hidden
        
        
        #line 68 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnInvoiceNumber;
        
        #line default
        #line hidden
        
        
        #line 76 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockInvoiceHeader;
        
        #line default
        #line hidden
        
        
        #line 81 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnInvoiceDate;
        
        #line default
        #line hidden
        
        
        #line 87 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnDueDate;
        
        #line default
        #line hidden
        
        
        #line 92 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnInvoiceAgedDays;
        
        #line default
        #line hidden
        
        
        #line 99 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockInvoiceAgedDaysHeader;
        
        #line default
        #line hidden
        
        
        #line 101 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnType;
        
        #line default
        #line hidden
        
        
        #line 104 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnRecorded;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/EvraTo.Framework.AccountsPayable;component/view/start/accountspayable/vessel" +
                    "crewaccountpayable/subviews/crewavailableforpostinginvoicelistview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\CrewAvailableForPostingInvoiceListView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.GridCrewAvailableForPostingInvoice = ((System.Windows.Controls.Grid)(target));
            return;
            case 2:
            this.VGridViewCrewAccountsPayableList = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 3:
            this.GridViewDataColumnBeneficiaryName = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 4:
            this.TextBlockFooter = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.GridViewDataColumnCurrency = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 6:
            this.TextBlockCurrencyHeader = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 7:
            this.GridViewDataColumnTotal = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 8:
            this.GridViewDataColumnFunctionalAmount = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 9:
            this.GridViewDataColumnVoucher = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 10:
            this.TextBlockVoucherHeader = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 11:
            this.GridViewDataColumnInvoiceNumber = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 12:
            this.TextBlockInvoiceHeader = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 13:
            this.GridViewDataColumnInvoiceDate = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 14:
            this.GridViewDataColumnDueDate = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 15:
            this.GridViewDataColumnInvoiceAgedDays = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 16:
            this.TextBlockInvoiceAgedDaysHeader = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 17:
            this.GridViewDataColumnType = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 18:
            this.GridViewDataColumnRecorded = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
