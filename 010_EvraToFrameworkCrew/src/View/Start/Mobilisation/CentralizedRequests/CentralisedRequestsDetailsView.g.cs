#pragma warning disable 1591

namespace EvraTo.Framework.Crew.View.Start.Mobilisation.CentralizedRequests {
    
    
    /// <summary>
    /// CentralisedRequestsDetailsView
    /// </summary>
    public partial class CentralisedRequestsDetailsView : global::System.Windows.Controls.UserControl, global::System.Windows.Markup.IComponentConnector {
        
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
            global::System.Uri resourceLocater = new global::System.Uri("/EvraTo.Framework.Crew;component/view/start/mobilisation/centralizedrequests/cen" +
                    "tralisedrequestsdetailsview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\..\VShips.Framework.Crew.View.Start.Mobilisation\CentralizedRequests\CentralisedRequestsDetailsView.xaml"
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal global::System.Delegate _CreateDelegate(global::System.Type delegateType, string handler) {
            return global::System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            #pragma warning disable 168
            #pragma warning restore 168
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
