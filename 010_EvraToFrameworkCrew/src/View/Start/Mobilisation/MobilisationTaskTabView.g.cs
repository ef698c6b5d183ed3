#pragma warning disable 1591

namespace EvraTo.Framework.Crew.View.Start.Mobilisation {
    
    
    /// <summary>
    /// MobilisationTaskTabView
    /// </summary>
    public partial class MobilisationTaskTabView : global::System.Windows.Controls.UserControl, global::System.Windows.Markup.IComponentConnector {
        
        
        #line 13 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal Telerik.Windows.Controls.RadBusyIndicator BusyIndicator;
        
        #line default
        #line hidden
        
        
        #line 14 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal global::System.Windows.Controls.Grid GridMain;
        
        #line default
        #line hidden
        
        
        #line 18 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.VToolbar ToolbarTaskManager;
        
        #line default
        #line hidden
        
        
        #line 20 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonAddTask;
        
        #line default
        #line hidden
        
        
        #line 24 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonEditTask;
        
        #line default
        #line hidden
        
        
        #line 28 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonReassignTask;
        
        #line default
        #line hidden
        
        
        #line 32 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonChangeOwner;
        
        #line default
        #line hidden
        
        
        #line 36 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonUnassignTask;
        
        #line default
        #line hidden
        
        
        #line 40 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonUpdateStatus;
        
        #line default
        #line hidden
        
        
        #line 45 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonViewTaskHistory;
        
        #line default
        #line hidden
        
        
        #line 50 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxMobilisationTaskHeader;
        
        #line default
        #line hidden
        
        
        #line 51 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal System.Windows.Controls.DockPanel DockPanelHeader;
        
        #line default
        #line hidden
        
        
        #line 52 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockMobilisationTaskList;
        
        #line default
        #line hidden
        
        
        #line 54 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal System.Windows.Controls.StackPanel StackPanelMobilisationTaskHistory;
        
        #line default
        #line hidden
        
        
        #line 55 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxStatus;
        
        #line default
        #line hidden
        
        
        #line 61 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlParentChildGroupingVisibility;
        
        #line default
        #line hidden
        
        
        #line 62 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal Telerik.Windows.Controls.RadToggleButton ToggleButtonParentChildGroupingVisibility;
        
        #line default
        #line hidden
        
        
        #line 66 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal System.Windows.Controls.ContentPresenter ContentPresenterMobilisationTasks;
        
        #line default
        #line hidden
        
        
        #line 71 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockNoItemsFound;
        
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
            global::System.Uri resourceLocater = new global::System.Uri("/EvraTo.Framework.Crew;component/view/start/mobilisation/mobilisationtasktabv" +
                    "iew.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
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
            this.BusyIndicator = ((Telerik.Windows.Controls.RadBusyIndicator)(target));
            return;
            case 2:
            this.GridMain = ((global::System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.ToolbarTaskManager = ((EvraTo.Framework.Resource.Controls.VToolbar)(target));
            return;
            case 4:
            this.PathButtonAddTask = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 5:
            this.PathButtonEditTask = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 6:
            this.PathButtonReassignTask = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 7:
            this.PathButtonChangeOwner = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 8:
            this.PathButtonUnassignTask = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 9:
            this.PathButtonUpdateStatus = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 10:
            this.PathButtonViewTaskHistory = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 11:
            this.GroupBoxMobilisationTaskHeader = ((global::System.Windows.Controls.GroupBox)(target));
            return;
            case 12:
            this.DockPanelHeader = ((global::System.Windows.Controls.DockPanel)(target));
            return;
            case 13:
            this.TextBlockMobilisationTaskList = ((global::System.Windows.Controls.TextBlock)(target));
            return;
            case 14:
            this.StackPanelMobilisationTaskHistory = ((global::System.Windows.Controls.StackPanel)(target));
            return;
            case 15:
            this.ComboBoxStatus = ((Telerik.Windows.Controls.RadComboBox)(target));
            
            #line 55 "..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\MobilisationTaskTabView.xaml"
            this.ComboBoxStatus.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.ComboBoxStatus_PreviewKeyDown);
            
            #line default
            #line hidden
            return;
            case 16:
            this.LabelControlParentChildGroupingVisibility = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 17:
            this.ToggleButtonParentChildGroupingVisibility = ((Telerik.Windows.Controls.RadToggleButton)(target));
            return;
            case 18:
            this.ContentPresenterMobilisationTasks = ((global::System.Windows.Controls.ContentPresenter)(target));
            return;
            case 19:
            this.TextBlockNoItemsFound = ((global::System.Windows.Controls.TextBlock)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
