#pragma warning disable 1591

namespace EvraTo.Framework.Crew.View.Start.Mobilisation {
    
    
    /// <summary>
    /// ReassignChecklistView
    /// </summary>
    public partial class ReassignChecklistView : global::System.Windows.Controls.UserControl, global::System.Windows.Markup.IComponentConnector {
        
        
        #line 14 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal Telerik.Windows.Controls.RadBusyIndicator BusyIndicatorOverlappingRecords;
        
        #line default
        #line hidden
        
        
        #line 15 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::System.Windows.Controls.Grid GridMain;
        
        #line default
        #line hidden
        
        
        #line 17 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::System.Windows.Controls.GroupBox GroupboxChecklistRecords;
        
        #line default
        #line hidden
        
        
        #line 19 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::System.Windows.Controls.TextBlock TextBlockChecklistRecords;
        
        #line default
        #line hidden
        
        
        #line 25 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridView GridViewChecklistRecords;
        
        #line default
        #line hidden
        
        
        #line 29 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnStatus;
        
        #line default
        #line hidden
        
        
        #line 34 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnCrewChecklistStatus;
        
        #line default
        #line hidden
        
        
        #line 39 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnRank;
        
        #line default
        #line hidden
        
        
        #line 44 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnClientCompany;
        
        #line default
        #line hidden
        
        
        #line 49 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnVessel;
        
        #line default
        #line hidden
        
        
        #line 54 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnVesselIMONumber;
        
        #line default
        #line hidden
        
        
        #line 59 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnVesselFlag;
        
        #line default
        #line hidden
        
        
        #line 64 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnVesselType;
        
        #line default
        #line hidden
        
        
        #line 69 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnVesselDeadWeightTonnage;
        
        #line default
        #line hidden
        
        
        #line 74 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnStartDate;
        
        #line default
        #line hidden
        
        
        #line 79 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnEndDate;
        
        #line default
        #line hidden
        
        
        #line 84 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnDays;
        
        #line default
        #line hidden
        
        
        #line 89 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnSignOff;
        
        #line default
        #line hidden
        
        
        #line 94 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnTechnicalOffice;
        
        #line default
        #line hidden
        
        
        #line 150 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::System.Windows.Controls.TextBlock TextBlockTechOfficeHeader;
        
        #line default
        #line hidden
        
        
        #line 204 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::System.Windows.Controls.DockPanel DockPanelCancel;
        
        #line default
        #line hidden
        
        
        #line 206 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.RadButton ButtonReassign;
        
        #line default
        #line hidden
        
        
        #line 210 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
        internal global::Telerik.Windows.Controls.RadButton ButtonCancel;
        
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
            global::System.Uri resourceLocater = new global::System.Uri("/EvraTo.Framework.Crew;component/view/start/mobilisation/reassignchecklistview" +
                    ".xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\ReassignChecklistView.xaml"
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
            this.BusyIndicatorOverlappingRecords = ((Telerik.Windows.Controls.RadBusyIndicator)(target));
            return;
            case 2:
            this.GridMain = ((global::System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.GroupboxChecklistRecords = ((global::System.Windows.Controls.GroupBox)(target));
            return;
            case 4:
            this.TextBlockChecklistRecords = ((global::System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.GridViewChecklistRecords = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 6:
            this.GridViewDataColumnStatus = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 7:
            this.GridViewDataColumnCrewChecklistStatus = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 8:
            this.GridViewDataColumnRank = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 9:
            this.GridViewDataColumnClientCompany = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 10:
            this.GridViewDataColumnVessel = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 11:
            this.GridViewDataColumnVesselIMONumber = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 12:
            this.GridViewDataColumnVesselFlag = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 13:
            this.GridViewDataColumnVesselType = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 14:
            this.GridViewDataColumnVesselDeadWeightTonnage = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 15:
            this.GridViewDataColumnStartDate = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 16:
            this.GridViewDataColumnEndDate = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 17:
            this.GridViewDataColumnDays = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 18:
            this.GridViewDataColumnSignOff = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 19:
            this.GridViewDataColumnTechnicalOffice = ((global::Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 20:
            this.TextBlockTechOfficeHeader = ((global::System.Windows.Controls.TextBlock)(target));
            return;
            case 21:
            this.DockPanelCancel = ((global::System.Windows.Controls.DockPanel)(target));
            return;
            case 22:
            this.ButtonReassign = ((global::Telerik.Windows.Controls.RadButton)(target));
            return;
            case 23:
            this.ButtonCancel = ((global::Telerik.Windows.Controls.RadButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
