#pragma warning disable 1591

namespace EvraTo.Framework.Purchasing.View.EntityPO.AuditLogs {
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
    
    
    /// <summary>
    /// EntityAuditLogsTabView
    /// </summary>
    public class EntityAuditLogsTabView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonPrint;
        
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonExport;
        
        internal System.Windows.Controls.GroupBox GroupBoxAuditLogs;
        
        internal System.Windows.Controls.TextBlock TextblockAuditLogs;
        
        internal Telerik.Windows.Controls.RadButton ButtonClearFilters;
        
        internal EvraTo.Framework.Resource.Controls.VGridView GridViewAuditLogsList;
        
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnUTCDateTime;
        
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnLocalDateTime;
        
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnAction;
        
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnDescription;
        
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnUserName;
        
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnUserRole;
        
        private bool _contentLoaded;

        public EntityAuditLogsTabView() {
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
            System.Uri resourceLocater = new System.Uri("/EvraTo.Framework.Purchasing;component/view/entitypo/auditlogs/entityauditlog" +
                    "stabview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\View\EntityPO\AuditLogs\EntityAuditLogsTabView.xaml"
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
            this.PathButtonPrint = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 2:
            this.PathButtonExport = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 3:
            this.GroupBoxAuditLogs = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 4:
            this.TextblockAuditLogs = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.ButtonClearFilters = ((Telerik.Windows.Controls.RadButton)(target));
            return;
            case 6:
            this.GridViewAuditLogsList = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 7:
            this.GridViewDataColumnUTCDateTime = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 8:
            this.GridViewDataColumnLocalDateTime = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 9:
            this.GridViewDataColumnAction = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 10:
            this.GridViewDataColumnDescription = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 11:
            this.GridViewDataColumnUserName = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 12:
            this.GridViewDataColumnUserRole = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
