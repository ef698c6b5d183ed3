#pragma warning disable 1591

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection {
    
    
    /// <summary>
    /// CIITankerCargoSummaryWizardView
    /// </summary>
    public class CIITankerCargoSummaryWizardView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        
        #line 46 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxVesselHeader;
        
        #line default
        #line hidden
        
        
        #line 84 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.ContentPresenter ContentPresenterVesselDetailsWithoutLink;
        
        #line default
        #line hidden
        
        
        #line 109 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlActivity;
        
        #line default
        #line hidden
        
        
        #line 112 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockActivity;
        
        #line default
        #line hidden
        
        
        #line 116 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.Separator SeparatorActivity;
        
        #line default
        #line hidden
        
        
        #line 119 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlCategory;
        
        #line default
        #line hidden
        
        
        #line 122 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockCategory;
        
        #line default
        #line hidden
        
        
        #line 126 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.Separator SeparatorDate;
        
        #line default
        #line hidden
        
        
        #line 129 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlHeaderDate;
        
        #line default
        #line hidden
        
        
        #line 132 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockHeaderDate;
        
        #line default
        #line hidden
        
        
        #line 144 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxDetails;
        
        #line default
        #line hidden
        
        
        #line 158 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockHeader;
        
        #line default
        #line hidden
        
        
        #line 182 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridView VGridViewDetails;
        
        #line default
        #line hidden
        
        
        #line 183 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn DataColumnSrNo;
        
        #line default
        #line hidden
        
        
        #line 184 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn DataColumnStartDate;
        
        #line default
        #line hidden
        
        
        #line 185 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn DataColumnEndDate;
        
        #line default
        #line hidden
        
        
        #line 186 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn DataColumnCategory;
        
        #line default
        #line hidden
        
        
        #line 187 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn DataColumnMeasuringDevice;
        
        #line default
        #line hidden
        
        
        #line 188 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn DataColumnStartReading;
        
        #line default
        #line hidden
        
        
        #line 189 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn DataColumnEndReading;
        
        #line default
        #line hidden
        
        
        #line 190 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn DataColumnGeneratorRunning;
        
        #line default
        #line hidden
        
        
        #line 191 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn DataColumnConsumption;
        
        #line default
        #line hidden
        
        
        #line 192 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataAttachment;
        
        #line default
        #line hidden
        
        
        #line 193 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn DataColumnRemark;
        
        #line default
        #line hidden
        
        
        #line 204 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxDistanceTravelledDocs;
        
        #line default
        #line hidden
        
        
        #line 209 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.Grid GridDistanceTravelled;
        
        #line default
        #line hidden
        
        
        #line 217 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockDocumentNote;
        
        #line default
        #line hidden
        
        
        #line 223 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockDocumentLabel;
        
        #line default
        #line hidden
        
        
        #line 229 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.ScrollViewer ScrollViewerDistanceTravelledDocuments;
        
        #line default
        #line hidden
        
        
        #line 232 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.ItemsControl ListViewSectionDistanceTravelledDocuments;
        
        #line default
        #line hidden
        
        
        #line 245 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxConsumptionEvidenceDocs;
        
        #line default
        #line hidden
        
        
        #line 250 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.Grid GridConsumption;
        
        #line default
        #line hidden
        
        
        #line 264 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockConsumptionNote;
        
        #line default
        #line hidden
        
        
        #line 268 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockConsumption_Note;
        
        #line default
        #line hidden
        
        
        #line 270 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.ScrollViewer ScrollViewerConsumptionDocuments;
        
        #line default
        #line hidden
        
        
        #line 273 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.ItemsControl ListViewSectionConsumptionDocuments;
        
        #line default
        #line hidden
        
        
        #line 286 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxOtherEvidenceDocs;
        
        #line default
        #line hidden
        
        
        #line 291 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.Grid GridOtherEvidence;
        
        #line default
        #line hidden
        
        
        #line 309 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.ScrollViewer ScrollViewerOtherEvidenceDocuments;
        
        #line default
        #line hidden
        
        
        #line 310 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
        internal System.Windows.Controls.ItemsControl ListViewSectionOtherEvidenceDocuments;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public CIITankerCargoSummaryWizardView() {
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
            System.Uri resourceLocater = new System.Uri("/EvraTo.Framework.VoyageReporting;component/view/port/portcallevents/ciicorrec" +
                    "tion/ciitankercargosummarywizardview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\..\VShips.Framework.VoyageReporting\View\Port\PortCallEvents\CIICorrection\CIITankerCargoSummaryWizardView.xaml"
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
            this.GroupBoxVesselHeader = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 2:
            this.ContentPresenterVesselDetailsWithoutLink = ((System.Windows.Controls.ContentPresenter)(target));
            return;
            case 3:
            this.LabelControlActivity = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 4:
            this.TextBlockActivity = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.SeparatorActivity = ((System.Windows.Controls.Separator)(target));
            return;
            case 6:
            this.LabelControlCategory = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 7:
            this.TextBlockCategory = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 8:
            this.SeparatorDate = ((System.Windows.Controls.Separator)(target));
            return;
            case 9:
            this.LabelControlHeaderDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 10:
            this.TextBlockHeaderDate = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 11:
            this.GroupBoxDetails = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 12:
            this.TextBlockHeader = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 13:
            this.VGridViewDetails = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 14:
            this.DataColumnSrNo = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 15:
            this.DataColumnStartDate = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 16:
            this.DataColumnEndDate = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 17:
            this.DataColumnCategory = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 18:
            this.DataColumnMeasuringDevice = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 19:
            this.DataColumnStartReading = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 20:
            this.DataColumnEndReading = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 21:
            this.DataColumnGeneratorRunning = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 22:
            this.DataColumnConsumption = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 23:
            this.GridViewDataAttachment = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 24:
            this.DataColumnRemark = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 25:
            this.GroupBoxDistanceTravelledDocs = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 26:
            this.GridDistanceTravelled = ((System.Windows.Controls.Grid)(target));
            return;
            case 27:
            this.TextBlockDocumentNote = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 28:
            this.TextBlockDocumentLabel = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 29:
            this.ScrollViewerDistanceTravelledDocuments = ((System.Windows.Controls.ScrollViewer)(target));
            return;
            case 30:
            this.ListViewSectionDistanceTravelledDocuments = ((System.Windows.Controls.ItemsControl)(target));
            return;
            case 31:
            this.GroupBoxConsumptionEvidenceDocs = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 32:
            this.GridConsumption = ((System.Windows.Controls.Grid)(target));
            return;
            case 33:
            this.TextBlockConsumptionNote = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 34:
            this.TextBlockConsumption_Note = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 35:
            this.ScrollViewerConsumptionDocuments = ((System.Windows.Controls.ScrollViewer)(target));
            return;
            case 36:
            this.ListViewSectionConsumptionDocuments = ((System.Windows.Controls.ItemsControl)(target));
            return;
            case 37:
            this.GroupBoxOtherEvidenceDocs = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 38:
            this.GridOtherEvidence = ((System.Windows.Controls.Grid)(target));
            return;
            case 39:
            this.ScrollViewerOtherEvidenceDocuments = ((System.Windows.Controls.ScrollViewer)(target));
            return;
            case 40:
            this.ListViewSectionOtherEvidenceDocuments = ((System.Windows.Controls.ItemsControl)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
