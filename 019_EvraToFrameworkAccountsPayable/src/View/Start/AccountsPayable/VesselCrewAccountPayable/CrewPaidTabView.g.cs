#pragma warning disable 1591

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable {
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
    /// CrewPaidTabView
    /// </summary>
    public partial class CrewPaidTabView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        #line 16 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewPaidTabView.xaml"
        internal System.Windows.Controls.Grid GridControlPaid;
        
        #line default
        #line hidden
        
        
        #line 17 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewPaidTabView.xaml"
        internal Telerik.Windows.Controls.RadTabControl RadTabControlPaid;
        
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
                    "crewaccountpayable/crewpaidtabview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\CrewPaidTabView.xaml"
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
            this.GridControlPaid = ((System.Windows.Controls.Grid)(target));
            return;
            case 2:
            this.RadTabControlPaid = ((Telerik.Windows.Controls.RadTabControl)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
