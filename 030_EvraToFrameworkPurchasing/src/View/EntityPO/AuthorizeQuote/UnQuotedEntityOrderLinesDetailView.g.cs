#pragma warning disable 1591

namespace EvraTo.Framework.Purchasing.View.EntityPO.AuthorizeQuote {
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
    /// UnQuotedEntityOrderLinesDetailView
    /// </summary>
    public class UnQuotedEntityOrderLinesDetailView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        internal EvraTo.Framework.Resource.Controls.VGridView GridViewOrderLines;
        
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnLineNumber;
        
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnPartName;
        
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnMakersReference;
        
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnQuantityEnquired;
        
        internal System.Windows.Controls.TextBlock TextBlockHeaderQuantityEnquired;
        
        internal Telerik.Windows.Controls.RadButton ButtonCancel;
        
        private bool _contentLoaded;

        public UnQuotedEntityOrderLinesDetailView() {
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
            System.Uri resourceLocater = new System.Uri("/EvraTo.Framework.Purchasing;component/view/entitypo/authorizequote/unquotedentity" +
                    "orderlinesdetailview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\View\EntityPO\AuthorizeQuote\UnQuotedEntityOrderLinesDetailView.xaml"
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
            this.GridViewOrderLines = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 2:
            this.GridViewDataColumnLineNumber = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 3:
            this.GridViewDataColumnPartName = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 4:
            this.GridViewDataColumnMakersReference = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 5:
            this.GridViewDataColumnQuantityEnquired = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 6:
            this.TextBlockHeaderQuantityEnquired = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 7:
            this.ButtonCancel = ((Telerik.Windows.Controls.RadButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
