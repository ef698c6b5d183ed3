namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AccountsPayableVesselConsilidated {
    using System.Windows.Controls;

    using System.Windows;

    /// <summary>
    /// The deferred invoices ns navigation view.
    /// </summary>
    public partial class DeferredInvoicesNSNavigationView : UserControl {
        /// <summary>
        ///  Initializes a new instance of the <see cref="DeferredInvoicesNSNavigationView"/>  class.
        /// </summary>
        public DeferredInvoicesNSNavigationView() {
            // InitializeComponent creates the XAML-declared controls for the deferred invoices
            // screen; code that uses them must follow this call. Release, view and export actions
            // are not handled here but through XAML bindings.
            this.InitializeComponent();
        }
    }
}
