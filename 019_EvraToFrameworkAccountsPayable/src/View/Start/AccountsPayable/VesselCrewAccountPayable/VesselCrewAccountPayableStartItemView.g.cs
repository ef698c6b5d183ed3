#pragma warning disable 1591

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using EvraTo.Framework.Resource.Controls;
    
    
    /// <summary>
    /// VesselCrewAccountPayableStartItemView
    /// </summary>
    public partial class VesselCrewAccountPayableStartItemView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        #line 14 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal EvraTo.Framework.Resource.Controls.StatusControl StatusControlAccountingComapnyStatus;
        
        #line default
        #line hidden
        
        
        #line 15 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal System.Windows.Controls.ContentPresenter ContentPresenterAccountingCompanyDetail;
        
        #line default
        #line hidden
        
        
        #line 16 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelManagementType;
        
        #line default
        #line hidden
        
        
        #line 17 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockManagementTypeDescription;
        
        #line default
        #line hidden
        
        
        #line 19 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelFunctionalCurrency;
        
        #line default
        #line hidden
        
        
        #line 20 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockFunctionalCurrency;
        
        #line default
        #line hidden
        
        
        #line 21 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelCoyFinYearStart;
        
        #line default
        #line hidden
        
        
        #line 22 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockCoyFinYearStart;
        
        #line default
        #line hidden
        
        
        #line 23 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelVesselManagementStartDate;
        
        #line default
        #line hidden
        
        
        #line 24 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockVesselManagementStartDate;
        
        #line default
        #line hidden
        
        
        #line 25 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelPurchaseLedgerCutoffDate;
        
        #line default
        #line hidden
        
        
        #line 26 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockPurchaseLedgerCutoffDate;
        
        #line default
        #line hidden
        
        
        #line 27 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelLastPurchaseLedgerCutoffDate;
        
        #line default
        #line hidden
        
        
        #line 28 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockLastPurchaseLedgerCutoffDate;
        
        #line default
        #line hidden
        
        
        #line 29 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelPurchaseInvoiceAccrualDate;
        
        #line default
        #line hidden
        
        
        #line 30 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockPurchaseInvoiceCutoffDate;
        
        #line default
        #line hidden
        
        
        #line 31 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelAgentsLedgerCutoffDate;
        
        #line default
        #line hidden
        
        
        #line 32 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockAgentsLedgerCutoffDate;
        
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
                    "crewaccountpayable/vesselcrewaccountpayablestartitemview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\VesselCrewAccountPayableStartItemView.xaml"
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
            this.StatusControlAccountingComapnyStatus = ((EvraTo.Framework.Resource.Controls.StatusControl)(target));
            return;
            case 2:
            this.ContentPresenterAccountingCompanyDetail = ((System.Windows.Controls.ContentPresenter)(target));
            return;
            case 3:
            this.LabelManagementType = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 4:
            this.TextBlockManagementTypeDescription = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.LabelFunctionalCurrency = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 6:
            this.TextBlockFunctionalCurrency = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 7:
            this.LabelCoyFinYearStart = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 8:
            this.TextBlockCoyFinYearStart = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 9:
            this.LabelVesselManagementStartDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 10:
            this.TextBlockVesselManagementStartDate = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 11:
            this.LabelPurchaseLedgerCutoffDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 12:
            this.TextBlockPurchaseLedgerCutoffDate = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 13:
            this.LabelLastPurchaseLedgerCutoffDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 14:
            this.TextBlockLastPurchaseLedgerCutoffDate = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 15:
            this.LabelPurchaseInvoiceAccrualDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 16:
            this.TextBlockPurchaseInvoiceCutoffDate = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 17:
            this.LabelAgentsLedgerCutoffDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 18:
            this.TextBlockAgentsLedgerCutoffDate = ((System.Windows.Controls.TextBlock)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
