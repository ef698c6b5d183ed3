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
    /// EntityQuoteAuthorizationWizardView
    /// </summary>
    public class EntityQuoteAuthorizationWizardView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        internal EvraTo.Framework.Resource.Controls.VWizardControl WizardControlSteps;
        
        private bool _contentLoaded;

        public EntityQuoteAuthorizationWizardView() {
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
            System.Uri resourceLocater = new System.Uri("/EvraTo.Framework.Purchasing;component/view/entitypo/authorizequote/entityqu" +
                    "oteauthorizationwizardview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\View\EntityPO\AuthorizeQuote\EntityQuoteAuthorizationWizardView.xaml"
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
            this.WizardControlSteps = ((EvraTo.Framework.Resource.Controls.VWizardControl)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
