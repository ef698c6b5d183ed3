#pragma warning disable 1591

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.Charting;
    using Telerik.Windows.Controls.GridView;
    using EvraTo.Framework.Resource.Controls;
    
    
    /// <summary>
    /// CrewByPayRunSubTabView
    /// </summary>
    public partial class CrewByPayRunSubTabView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        #line 27 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.RadBusyIndicator RadBusyIndicator;
        
        #line default
        #line hidden
        
        
        #line 34 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonDisplayInvoiceDetail;
        
        #line default
        #line hidden
        
        
        #line 40 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonExport;
        
        #line default
        #line hidden
        
        
        #line 74 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxSearch;
        
        #line default
        #line hidden
        
        
        #line 80 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlFromOrderDate;
        
        #line default
        #line hidden
        
        
        #line 98 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.RadDateTimePicker DateTimePickerFromDate;
        
        #line default
        #line hidden
        
        
        #line 104 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlToOrderDate;
        
        #line default
        #line hidden
        
        
        #line 122 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.RadDateTimePicker DateTimePickerToDate;
        
        #line default
        #line hidden
        
        
        #line 133 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.RadButton ButtonSearch;
        
        #line default
        #line hidden
        
        
        #line 152 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.RadButton ButtonClear;
        
        #line default
        #line hidden
        
        
        #line 179 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockPayRunList;
        
        #line default
        #line hidden
        
        
        #line 193 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.SearchControl SearchControlPayRun;
        
        #line default
        #line hidden
        
        
        #line 218 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.RadBusyIndicator RadBusyIndicatorPayRunList;
        
        #line default
        #line hidden
        
        
        #line 238 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.VListBox ListBoxPayRunListList;
        
        #line default
        #line hidden
        
        
        #line 273 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockInvoicegridTitle;
        
        #line default
        #line hidden
        
        
        #line 285 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlAdditionalColumns;
        
        #line default
        #line hidden
        
        
        #line 294 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.RadComboBox RadComboBoxAddColumns;
        
        #line default
        #line hidden
        
        
        #line 307 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridView GridViewPayRunInvoiceList;
        
        #line default
        #line hidden
        
        
        #line 326 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal System.Windows.Controls.ContextMenu ContextMenuForGrid;
        
        #line default
        #line hidden
        
        
        #line 339 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewSelectColumn GridViewDataColumnSelectColumn;
        
        #line default
        #line hidden
        
        
        #line 349 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewColumnRemittanceAdvice;
        
        #line default
        #line hidden
        
        
        #line 358 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockSRemittanceadvice;
        
        #line default
        #line hidden
        
        
        #line 366 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewColumnViewInvoice;
        
        #line default
        #line hidden
        
        
        #line 376 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockDocument;
        
        #line default
        #line hidden
        
        
        #line 385 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnCoyId;
        
        #line default
        #line hidden
        
        
        #line 394 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnCompanyName;
        
        #line default
        #line hidden
        
        
        #line 403 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnPayee;
        
        #line default
        #line hidden
        
        
        #line 412 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnCurrency;
        
        #line default
        #line hidden
        
        
        #line 422 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockCurrencyHeader;
        
        #line default
        #line hidden
        
        
        #line 430 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnAmount;
        
        #line default
        #line hidden
        
        
        #line 439 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnFuncAmount;
        
        #line default
        #line hidden
        
        
        #line 449 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockFuncTotalHeader;
        
        #line default
        #line hidden
        
        
        #line 450 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal System.Windows.Documents.Run FuncCurr;
        
        #line default
        #line hidden
        
        
        #line 459 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnAccount;
        
        #line default
        #line hidden
        
        
        #line 468 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnVoucherNo;
        
        #line default
        #line hidden
        
        
        #line 479 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockVoucherHeader;
        
        #line default
        #line hidden
        
        
        #line 489 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnInvoiceNo;
        
        #line default
        #line hidden
        
        
        #line 498 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockInvoiceHeader;
        
        #line default
        #line hidden
        
        
        #line 506 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnInvoiceDate;
        
        #line default
        #line hidden
        
        
        #line 516 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnPaymentDate;
        
        #line default
        #line hidden
        
        
        #line 525 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnPayRef;
        
        #line default
        #line hidden
        
        
        #line 534 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockPayRef;
        
        #line default
        #line hidden
        
        
        #line 543 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnStatus;
        
        #line default
        #line hidden
        
        
        #line 553 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnPaymentType;
        
        #line default
        #line hidden
        
        
        #line 562 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnEnteredBy;
        
        #line default
        #line hidden
        
        
        #line 573 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlFuctionalTotal;
        
        #line default
        #line hidden
        
        
        #line 575 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockTotalFunctionalTitle;
        
        #line default
        #line hidden
        
        
        #line 577 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockFunctionalTotal;
        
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
                    "crewaccountpayable/crewbypayrunsubtabview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewByPayRunSubTabView.xaml"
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
            this.RadBusyIndicator = ((Telerik.Windows.Controls.RadBusyIndicator)(target));
            return;
            case 2:
            this.PathButtonDisplayInvoiceDetail = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 3:
            this.PathButtonExport = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 4:
            this.GroupBoxSearch = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 5:
            this.LabelControlFromOrderDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 6:
            this.DateTimePickerFromDate = ((Telerik.Windows.Controls.RadDateTimePicker)(target));
            return;
            case 7:
            this.LabelControlToOrderDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 8:
            this.DateTimePickerToDate = ((Telerik.Windows.Controls.RadDateTimePicker)(target));
            return;
            case 9:
            this.ButtonSearch = ((Telerik.Windows.Controls.RadButton)(target));
            return;
            case 10:
            this.ButtonClear = ((Telerik.Windows.Controls.RadButton)(target));
            return;
            case 11:
            this.TextBlockPayRunList = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 12:
            this.SearchControlPayRun = ((EvraTo.Framework.Resource.Controls.SearchControl)(target));
            return;
            case 13:
            this.RadBusyIndicatorPayRunList = ((Telerik.Windows.Controls.RadBusyIndicator)(target));
            return;
            case 14:
            this.ListBoxPayRunListList = ((EvraTo.Framework.Resource.Controls.VListBox)(target));
            return;
            case 15:
            this.TextBlockInvoicegridTitle = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 16:
            this.LabelControlAdditionalColumns = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 17:
            this.RadComboBoxAddColumns = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 18:
            this.GridViewPayRunInvoiceList = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 19:
            this.ContextMenuForGrid = ((System.Windows.Controls.ContextMenu)(target));
            return;
            case 20:
            this.GridViewDataColumnSelectColumn = ((Telerik.Windows.Controls.GridViewSelectColumn)(target));
            return;
            case 21:
            this.GridViewColumnRemittanceAdvice = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 22:
            this.TextBlockSRemittanceadvice = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 23:
            this.GridViewColumnViewInvoice = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 24:
            this.TextBlockDocument = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 25:
            this.GridViewDataColumnCoyId = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 26:
            this.GridViewDataColumnCompanyName = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 27:
            this.GridViewDataColumnPayee = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 28:
            this.GridViewDataColumnCurrency = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 29:
            this.TextBlockCurrencyHeader = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 30:
            this.GridViewDataColumnAmount = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 31:
            this.GridViewDataColumnFuncAmount = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 32:
            this.TextBlockFuncTotalHeader = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 33:
            this.FuncCurr = ((System.Windows.Documents.Run)(target));
            return;
            case 34:
            this.GridViewDataColumnAccount = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 35:
            this.GridViewDataColumnVoucherNo = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 36:
            this.TextBlockVoucherHeader = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 37:
            this.GridViewDataColumnInvoiceNo = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 38:
            this.TextBlockInvoiceHeader = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 39:
            this.GridViewDataColumnInvoiceDate = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 40:
            this.GridViewDataColumnPaymentDate = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 41:
            this.GridViewDataColumnPayRef = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 42:
            this.TextBlockPayRef = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 43:
            this.GridViewDataColumnStatus = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 44:
            this.GridViewDataColumnPaymentType = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 45:
            this.GridViewDataColumnEnteredBy = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 46:
            this.LabelControlFuctionalTotal = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 47:
            this.TextBlockTotalFunctionalTitle = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 48:
            this.TextBlockFunctionalTotal = ((System.Windows.Controls.TextBlock)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
