#pragma warning disable 1591

namespace EvraTo.Framework.Crew.View.Start.Mobilisation.CentralizedRequests {
    
    
    /// <summary>
    /// AddEditCentralisedRequestView
    /// </summary>
    public partial class AddEditCentralisedRequestView : global::System.Windows.Controls.UserControl, global::System.Windows.Markup.IComponentConnector {
        
        
        #line 15 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal global::System.Windows.Controls.GroupBox GroupHeaderDetail;
        
        #line default
        #line hidden
        
        
        #line 17 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlSeafarer;
        
        #line default
        #line hidden
        
        
        #line 21 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnPersonalCompanyNumber;
        
        #line default
        #line hidden
        
        
        #line 26 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnFullName;
        
        #line default
        #line hidden
        
        
        #line 31 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnNationality;
        
        #line default
        #line hidden
        
        
        #line 36 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnCrewStatus;
        
        #line default
        #line hidden
        
        
        #line 40 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlRank;
        
        #line default
        #line hidden
        
        
        #line 41 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockRank;
        
        #line default
        #line hidden
        
        
        #line 44 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlPCN;
        
        #line default
        #line hidden
        
        
        #line 45 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.TextBox TextBoxPCN;
        
        #line default
        #line hidden
        
        
        #line 48 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlNationality;
        
        #line default
        #line hidden
        
        
        #line 49 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockNationality;
        
        #line default
        #line hidden
        
        
        #line 52 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlEmail;
        
        #line default
        #line hidden
        
        
        #line 53 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Documents.Hyperlink HyperlinkEmail;
        
        #line default
        #line hidden
        
        
        #line 55 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockEmail;
        
        #line default
        #line hidden
        
        
        #line 61 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxBasicDetails;
        
        #line default
        #line hidden
        
        
        #line 65 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlCentralisedRequestType;
        
        #line default
        #line hidden
        
        
        #line 67 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxCentralisedRequestType;
        
        #line default
        #line hidden
        
        
        #line 70 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlCentralisedRequestRequirement;
        
        #line default
        #line hidden
        
        
        #line 72 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxCrewCentralisedRequestRequirement;
        
        #line default
        #line hidden
        
        
        #line 75 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlCentralisedRequestDocument;
        
        #line default
        #line hidden
        
        
        #line 77 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.VAutoCompleteBox VAutoCompleteBoxValidDocumentList;
        
        #line default
        #line hidden
        
        
        #line 80 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlCentralisedRequestUrgent;
        
        #line default
        #line hidden
        
        
        #line 86 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.CheckBox CheckBoxIsCrqUrgent;
        
        #line default
        #line hidden
        
        
        #line 87 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxCrewCentralisedRequestUrgentReason;
        
        #line default
        #line hidden
        
        
        #line 92 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxAsigneeDetails;
        
        #line default
        #line hidden
        
        
        #line 96 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlQueue;
        
        #line default
        #line hidden
        
        
        #line 98 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxQueue;
        
        #line default
        #line hidden
        
        
        #line 101 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlAssignedTo;
        
        #line default
        #line hidden
        
        
        #line 103 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxAssignedTo;
        
        #line default
        #line hidden
        
        
        #line 106 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlRequestedByUser;
        
        #line default
        #line hidden
        
        
        #line 108 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlSuperitendentUser;
        
        #line default
        #line hidden
        
        
        #line 112 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnAssigneeUserName;
        
        #line default
        #line hidden
        
        
        #line 117 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnAssigneeUserLocation;
        
        #line default
        #line hidden
        
        
        #line 122 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControleRequestedDate;
        
        #line default
        #line hidden
        
        
        #line 123 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal Telerik.Windows.Controls.RadDatePicker DatePickerRequestedDate;
        
        #line default
        #line hidden
        
        
        #line 126 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlCentralisedRequestStatus;
        
        #line default
        #line hidden
        
        
        #line 128 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxCrewCentralisedRequestStatus;
        
        #line default
        #line hidden
        
        
        #line 131 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControleDueDate;
        
        #line default
        #line hidden
        
        
        #line 132 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal Telerik.Windows.Controls.RadDatePicker DatePickerDueDate;
        
        #line default
        #line hidden
        
        
        #line 135 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControleDeliveryDate;
        
        #line default
        #line hidden
        
        
        #line 136 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal Telerik.Windows.Controls.RadDatePicker DatePickerDeliveryDate;
        
        #line default
        #line hidden
        
        
        #line 141 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxServiceDetails;
        
        #line default
        #line hidden
        
        
        #line 145 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockLinkService;
        
        #line default
        #line hidden
        
        
        #line 148 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.Button ButtonShowLinkServiceRecord;
        
        #line default
        #line hidden
        
        
        #line 152 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlSignedOnDate;
        
        #line default
        #line hidden
        
        
        #line 153 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockSignedOnDate;
        
        #line default
        #line hidden
        
        
        #line 156 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlSignedOffDate;
        
        #line default
        #line hidden
        
        
        #line 157 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockSignedOffDate;
        
        #line default
        #line hidden
        
        
        #line 160 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlVesselName;
        
        #line default
        #line hidden
        
        
        #line 161 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockVesselName;
        
        #line default
        #line hidden
        
        
        #line 164 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlBudgetedRank;
        
        #line default
        #line hidden
        
        
        #line 165 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockTechnicalOffice;
        
        #line default
        #line hidden
        
        
        #line 169 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlCrewStatus;
        
        #line default
        #line hidden
        
        
        #line 170 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.Grid GridStatus;
        
        #line default
        #line hidden
        
        
        #line 171 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockCrewStatus;
        
        #line default
        #line hidden
        
        
        #line 172 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.StatusControl StatusControlPlanningStatus;
        
        #line default
        #line hidden
        
        
        #line 175 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlVesselFlag;
        
        #line default
        #line hidden
        
        
        #line 176 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.StackPanel StackPanelVesselFlag;
        
        #line default
        #line hidden
        
        
        #line 177 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.Image ImageNationality;
        
        #line default
        #line hidden
        
        
        #line 178 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.TextBlock TextblockVesselCountryId;
        
        #line default
        #line hidden
        
        
        #line 183 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal System.Windows.Controls.ContentPresenter ContentPresenterMemo;
        
        #line default
        #line hidden
        
        
        #line 191 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal Telerik.Windows.Controls.RadButton ButtonSave;
        
        #line default
        #line hidden
        
        
        #line 192 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
        internal Telerik.Windows.Controls.RadButton ButtonClose;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            global::System.Uri resourceLocater = new global::System.Uri("/EvraTo.Framework.Crew;component/view/start/mobilisation/centralizedrequests/add" +
                    "editcentralisedrequestview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            #pragma warning disable 168
            #pragma warning restore 168
            switch (connectionId)
            {
            case 1:
            this.GroupHeaderDetail = ((global::System.Windows.Controls.GroupBox)(target));
            return;
            case 2:
            this.LookupControlSeafarer = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 3:
            this.GridViewDataColumnPersonalCompanyNumber = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 4:
            this.GridViewDataColumnFullName = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 5:
            this.GridViewDataColumnNationality = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 6:
            this.GridViewDataColumnCrewStatus = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 7:
            this.LabelControlRank = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 8:
            this.TextBlockRank = ((global::System.Windows.Controls.TextBlock)(target));
            return;
            case 9:
            this.LabelControlPCN = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 10:
            this.TextBoxPCN = ((global::System.Windows.Controls.TextBox)(target));
            return;
            case 11:
            this.LabelControlNationality = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 12:
            this.TextBlockNationality = ((global::System.Windows.Controls.TextBlock)(target));
            return;
            case 13:
            this.LabelControlEmail = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 14:
            this.HyperlinkEmail = ((global::System.Windows.Documents.Hyperlink)(target));
            
            #line 53 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\AddEditCentralisedRequestView.xaml"
            this.HyperlinkEmail.RequestNavigate += new System.Windows.Navigation.RequestNavigateEventHandler(this.Hyperlink_RequestNavigate);
            
            #line default
            #line hidden
            return;
            case 15:
            this.TextBlockEmail = ((global::System.Windows.Controls.TextBlock)(target));
            return;
            case 16:
            this.GroupBoxBasicDetails = ((global::System.Windows.Controls.GroupBox)(target));
            return;
            case 17:
            this.LabelControlCentralisedRequestType = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 18:
            this.ComboBoxCentralisedRequestType = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 19:
            this.LabelControlCentralisedRequestRequirement = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 20:
            this.ComboBoxCrewCentralisedRequestRequirement = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 21:
            this.LabelControlCentralisedRequestDocument = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 22:
            this.VAutoCompleteBoxValidDocumentList = ((EvraTo.Framework.Resource.Controls.VAutoCompleteBox)(target));
            return;
            case 23:
            this.LabelControlCentralisedRequestUrgent = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 24:
            this.CheckBoxIsCrqUrgent = ((global::System.Windows.Controls.CheckBox)(target));
            return;
            case 25:
            this.ComboBoxCrewCentralisedRequestUrgentReason = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 26:
            this.GroupBoxAsigneeDetails = ((global::System.Windows.Controls.GroupBox)(target));
            return;
            case 27:
            this.LabelControlQueue = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 28:
            this.ComboBoxQueue = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 29:
            this.LabelControlAssignedTo = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 30:
            this.ComboBoxAssignedTo = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 31:
            this.LabelControlRequestedByUser = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 32:
            this.LookupControlSuperitendentUser = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 33:
            this.GridViewDataColumnAssigneeUserName = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 34:
            this.GridViewDataColumnAssigneeUserLocation = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 35:
            this.LabelControleRequestedDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 36:
            this.DatePickerRequestedDate = ((Telerik.Windows.Controls.RadDatePicker)(target));
            return;
            case 37:
            this.LabelControlCentralisedRequestStatus = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 38:
            this.ComboBoxCrewCentralisedRequestStatus = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 39:
            this.LabelControleDueDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 40:
            this.DatePickerDueDate = ((Telerik.Windows.Controls.RadDatePicker)(target));
            return;
            case 41:
            this.LabelControleDeliveryDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 42:
            this.DatePickerDeliveryDate = ((Telerik.Windows.Controls.RadDatePicker)(target));
            return;
            case 43:
            this.GroupBoxServiceDetails = ((global::System.Windows.Controls.GroupBox)(target));
            return;
            case 44:
            this.TextBlockLinkService = ((global::System.Windows.Controls.TextBlock)(target));
            return;
            case 45:
            this.ButtonShowLinkServiceRecord = ((global::System.Windows.Controls.Button)(target));
            return;
            case 46:
            this.LabelControlSignedOnDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 47:
            this.TextBlockSignedOnDate = ((global::System.Windows.Controls.TextBlock)(target));
            return;
            case 48:
            this.LabelControlSignedOffDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 49:
            this.TextBlockSignedOffDate = ((global::System.Windows.Controls.TextBlock)(target));
            return;
            case 50:
            this.LabelControlVesselName = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 51:
            this.TextBlockVesselName = ((global::System.Windows.Controls.TextBlock)(target));
            return;
            case 52:
            this.LabelControlBudgetedRank = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 53:
            this.TextBlockTechnicalOffice = ((global::System.Windows.Controls.TextBlock)(target));
            return;
            case 54:
            this.LabelControlCrewStatus = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 55:
            this.GridStatus = ((global::System.Windows.Controls.Grid)(target));
            return;
            case 56:
            this.TextBlockCrewStatus = ((global::System.Windows.Controls.TextBlock)(target));
            return;
            case 57:
            this.StatusControlPlanningStatus = ((EvraTo.Framework.Resource.Controls.StatusControl)(target));
            return;
            case 58:
            this.LabelControlVesselFlag = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 59:
            this.StackPanelVesselFlag = ((global::System.Windows.Controls.StackPanel)(target));
            return;
            case 60:
            this.ImageNationality = ((global::System.Windows.Controls.Image)(target));
            return;
            case 61:
            this.TextblockVesselCountryId = ((global::System.Windows.Controls.TextBlock)(target));
            return;
            case 62:
            this.ContentPresenterMemo = ((global::System.Windows.Controls.ContentPresenter)(target));
            return;
            case 63:
            this.ButtonSave = ((Telerik.Windows.Controls.RadButton)(target));
            return;
            case 64:
            this.ButtonClose = ((Telerik.Windows.Controls.RadButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
