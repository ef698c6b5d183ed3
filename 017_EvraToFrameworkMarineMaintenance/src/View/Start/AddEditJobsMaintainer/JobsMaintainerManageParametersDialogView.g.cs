#pragma warning disable 1591

namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer {
    using CefSharp.Wpf;
    using Microsoft.Practices.ServiceLocation;
    using Microsoft.Practices.Unity;
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Shell;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.DragDrop;
    using Telerik.Windows.Controls.GridView;
    using Telerik.Windows.Controls.RichTextBoxUI;
    using Telerik.Windows.Controls.RichTextBoxUI.Dialogs;
    using Telerik.Windows.Data;
    using Telerik.Windows.Documents;
    using Telerik.Windows.Documents.FormatProviders.Html;
    using Telerik.Windows.Documents.Proofing.Dictionaries;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using EvraTo.Framework.Resource.Controls;
    
    
    /// <summary>
    /// JobsMaintainerManageParametersDialogView
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class JobsMaintainerManageParametersDialogView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        
        #line 14 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal Telerik.Windows.Controls.RadBusyIndicator BusyIndicator;
        
        #line default
        #line hidden
        
        
        #line 19 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal System.Windows.Controls.Grid GridMain;
        
        #line default
        #line hidden
        
        
        #line 20 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.VToolbar ToolBarButtons;
        
        #line default
        #line hidden
        
        
        #line 23 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonAdd;
        
        #line default
        #line hidden
        
        
        #line 29 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonRemove;
        
        #line default
        #line hidden
        
        
        #line 37 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxParameters;
        
        #line default
        #line hidden
        
        
        #line 40 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridView GridViewParameters;
        
        #line default
        #line hidden
        
        
        #line 41 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridViewSelectColumn GridViewCheckBoxColumnIsSelected;
        
        #line default
        #line hidden
        
        
        #line 70 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridViewNumericColumn GridViewNumericColumnSequenceNo;
        
        #line default
        #line hidden
        
        
        #line 82 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnName;
        
        #line default
        #line hidden
        
        
        #line 85 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnIsReadOnly;
        
        #line default
        #line hidden
        
        
        #line 86 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal Telerik.Windows.Controls.GridViewComboBoxColumn GridViewComboBoxColumnDataType;
        
        #line default
        #line hidden
        
        
        #line 95 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal System.Windows.Controls.StackPanel StackPanelButtons;
        
        #line default
        #line hidden
        
        
        #line 98 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal Telerik.Windows.Controls.RadButton ButtonSave;
        
        #line default
        #line hidden
        
        
        #line 107 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
        internal Telerik.Windows.Controls.RadButton ButtonCancel;
        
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
            System.Uri resourceLocater = new System.Uri("/EvraTo.Framework.MarineMaintenance;component/view/start/addeditjobsmaintai" +
                    "ner/jobsmaintainermanageparametersdialogview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerManageParametersDialogView.xaml"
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
            this.BusyIndicator = ((Telerik.Windows.Controls.RadBusyIndicator)(target));
            return;
            case 2:
            this.GridMain = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.ToolBarButtons = ((EvraTo.Framework.Resource.Controls.VToolbar)(target));
            return;
            case 4:
            this.PathButtonAdd = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 5:
            this.PathButtonRemove = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 6:
            this.GroupBoxParameters = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 7:
            this.GridViewParameters = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 8:
            this.GridViewCheckBoxColumnIsSelected = ((EvraTo.Framework.Resource.Controls.VGridViewSelectColumn)(target));
            return;
            case 9:
            this.GridViewNumericColumnSequenceNo = ((EvraTo.Framework.Resource.Controls.VGridViewNumericColumn)(target));
            return;
            case 10:
            this.GridViewDataColumnName = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 11:
            this.GridViewDataColumnIsReadOnly = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 12:
            this.GridViewComboBoxColumnDataType = ((Telerik.Windows.Controls.GridViewComboBoxColumn)(target));
            return;
            case 13:
            this.StackPanelButtons = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 14:
            this.ButtonSave = ((Telerik.Windows.Controls.RadButton)(target));
            return;
            case 15:
            this.ButtonCancel = ((Telerik.Windows.Controls.RadButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
