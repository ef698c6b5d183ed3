#pragma warning disable 1591

namespace EvraTo.Framework.VoyageReporting.View.Port.FreshWaterTaken {
    
    
    /// <summary>
    /// AddEditPortEventFreshWaterView
    /// </summary>
    public class AddEditPortEventFreshWaterView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        
        #line 82 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxHeader;
        
        #line default
        #line hidden
        
        
        #line 84 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.ContentControl ContentControlVesselHeaderDetail;
        
        #line default
        #line hidden
        
        
        #line 89 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxDetails;
        
        #line default
        #line hidden
        
        
        #line 100 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlDate;
        
        #line default
        #line hidden
        
        
        #line 104 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal EvraTo.Framework.Resource.Controls.DateTimeControl DateTimePickerFromDate;
        
        #line default
        #line hidden
        
        
        #line 105 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal EvraTo.Framework.Resource.Controls.DateTimeControl TextBoxFromDate;
        
        #line default
        #line hidden
        
        
        #line 112 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlToDate;
        
        #line default
        #line hidden
        
        
        #line 116 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal EvraTo.Framework.Resource.Controls.DateTimeControl DateTimePickerToDate;
        
        #line default
        #line hidden
        
        
        #line 117 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal EvraTo.Framework.Resource.Controls.DateTimeControl TextBoxToDate;
        
        #line default
        #line hidden
        
        
        #line 124 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlDelay;
        
        #line default
        #line hidden
        
        
        #line 125 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.TextBox TextBoxDelay;
        
        #line default
        #line hidden
        
        
        #line 132 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlSecurityLevel;
        
        #line default
        #line hidden
        
        
        #line 133 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxSecurityLevel;
        
        #line default
        #line hidden
        
        
        #line 142 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.CheckBox CheckBoxOutOfService;
        
        #line default
        #line hidden
        
        
        #line 145 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlOffHireType;
        
        #line default
        #line hidden
        
        
        #line 146 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxOffHireType;
        
        #line default
        #line hidden
        
        
        #line 154 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.CheckBox CheckBoxLOPIssueReceived;
        
        #line default
        #line hidden
        
        
        #line 161 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxFreshWaterDetails;
        
        #line default
        #line hidden
        
        
        #line 165 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.ItemsControl FreshWaterlAttributeList;
        
        #line default
        #line hidden
        
        
        #line 177 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.ItemsControl FreshWaterFuelRobDetailList;
        
        #line default
        #line hidden
        
        
        #line 202 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.ScrollViewer ScrollViewerFuelConsumption;
        
        #line default
        #line hidden
        
        
        #line 204 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxFuelConsumptionDetails;
        
        #line default
        #line hidden
        
        
        #line 212 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockImportantText;
        
        #line default
        #line hidden
        
        
        #line 216 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockNoteText;
        
        #line default
        #line hidden
        
        
        #line 218 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridView VGridViewFuelConsumption;
        
        #line default
        #line hidden
        
        
        #line 219 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnConsumptionCategory;
        
        #line default
        #line hidden
        
        
        #line 222 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal Telerik.Windows.Controls.GridViewColumn GridViewColumnReason;
        
        #line default
        #line hidden
        
        
        #line 234 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxAttachments;
        
        #line default
        #line hidden
        
        
        #line 238 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockAttachmentsHeaders;
        
        #line default
        #line hidden
        
        
        #line 247 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonAddAttachments;
        
        #line default
        #line hidden
        
        
        #line 254 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonDeleteAttachments;
        
        #line default
        #line hidden
        
        
        #line 266 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridView GridViewDocumentList;
        
        #line default
        #line hidden
        
        
        #line 267 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal Telerik.Windows.Controls.GridViewColumn GridViewColumnViewDocument;
        
        #line default
        #line hidden
        
        
        #line 341 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnCreatedDate;
        
        #line default
        #line hidden
        
        
        #line 344 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnTitle;
        
        #line default
        #line hidden
        
        
        #line 358 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal Telerik.Windows.Controls.GridViewComboBoxColumn GridViewComboBoxColumnType;
        
        #line default
        #line hidden
        
        
        #line 370 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnTransferToOffice;
        
        #line default
        #line hidden
        
        
        #line 417 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnDesc;
        
        #line default
        #line hidden
        
        
        #line 442 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxComments;
        
        #line default
        #line hidden
        
        
        #line 450 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal System.Windows.Controls.TextBox TextBoxNotes;
        
        #line default
        #line hidden
        
        
        #line 458 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal Telerik.Windows.Controls.RadButton ButtonSave;
        
        #line default
        #line hidden
        
        
        #line 466 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
        internal Telerik.Windows.Controls.RadButton ButtonCancel;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public AddEditPortEventFreshWaterView() {
            InitializeComponent();
        }
        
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
            System.Uri resourceLocater = new System.Uri("/EvraTo.Framework.VoyageReporting;component/view/port/freshwatertaken/addeditporte" +
                    "ventfreshwaterview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\FreshWaterTaken\AddEditPortEventFreshWaterView.xaml"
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
            this.GroupBoxHeader = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 2:
            this.ContentControlVesselHeaderDetail = ((System.Windows.Controls.ContentControl)(target));
            return;
            case 3:
            this.GroupBoxDetails = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 4:
            this.LabelControlDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 5:
            this.DateTimePickerFromDate = ((EvraTo.Framework.Resource.Controls.DateTimeControl)(target));
            return;
            case 6:
            this.TextBoxFromDate = ((EvraTo.Framework.Resource.Controls.DateTimeControl)(target));
            return;
            case 7:
            this.LabelControlToDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 8:
            this.DateTimePickerToDate = ((EvraTo.Framework.Resource.Controls.DateTimeControl)(target));
            return;
            case 9:
            this.TextBoxToDate = ((EvraTo.Framework.Resource.Controls.DateTimeControl)(target));
            return;
            case 10:
            this.LabelControlDelay = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 11:
            this.TextBoxDelay = ((System.Windows.Controls.TextBox)(target));
            return;
            case 12:
            this.LabelControlSecurityLevel = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 13:
            this.ComboBoxSecurityLevel = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 14:
            this.CheckBoxOutOfService = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 15:
            this.LabelControlOffHireType = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 16:
            this.ComboBoxOffHireType = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 17:
            this.CheckBoxLOPIssueReceived = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 18:
            this.GroupBoxFreshWaterDetails = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 19:
            this.FreshWaterlAttributeList = ((System.Windows.Controls.ItemsControl)(target));
            return;
            case 20:
            this.FreshWaterFuelRobDetailList = ((System.Windows.Controls.ItemsControl)(target));
            return;
            case 21:
            this.ScrollViewerFuelConsumption = ((System.Windows.Controls.ScrollViewer)(target));
            return;
            case 22:
            this.GroupBoxFuelConsumptionDetails = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 23:
            this.TextBlockImportantText = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 24:
            this.TextBlockNoteText = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 25:
            this.VGridViewFuelConsumption = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 26:
            this.GridViewDataColumnConsumptionCategory = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 27:
            this.GridViewColumnReason = ((Telerik.Windows.Controls.GridViewColumn)(target));
            return;
            case 28:
            this.GroupBoxAttachments = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 29:
            this.TextBlockAttachmentsHeaders = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 30:
            this.PathButtonAddAttachments = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 31:
            this.PathButtonDeleteAttachments = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 32:
            this.GridViewDocumentList = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 33:
            this.GridViewColumnViewDocument = ((Telerik.Windows.Controls.GridViewColumn)(target));
            return;
            case 34:
            this.GridViewDataColumnCreatedDate = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 35:
            this.GridViewDataColumnTitle = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 36:
            this.GridViewComboBoxColumnType = ((Telerik.Windows.Controls.GridViewComboBoxColumn)(target));
            return;
            case 37:
            this.GridViewDataColumnTransferToOffice = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 38:
            this.GridViewDataColumnDesc = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 39:
            this.GroupBoxComments = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 40:
            this.TextBoxNotes = ((System.Windows.Controls.TextBox)(target));
            return;
            case 41:
            this.ButtonSave = ((Telerik.Windows.Controls.RadButton)(target));
            return;
            case 42:
            this.ButtonCancel = ((Telerik.Windows.Controls.RadButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
