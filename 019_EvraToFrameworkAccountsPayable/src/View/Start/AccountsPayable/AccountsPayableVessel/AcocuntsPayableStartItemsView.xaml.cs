namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AccountsPayableVessel {
    using System.Windows.Controls;

    using Microsoft.Practices.ServiceLocation;

    using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountsPayableVessel;

    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;



    /// <summary>
    /// Interaction logic for AcocuntsPayableStartItemsView.xaml
    /// </summary>
    public partial class AcocuntsPayableStartItemsView : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="AcocuntsPayableStartItemsView"/> class.
        /// </summary>
        public AcocuntsPayableStartItemsView() {
            // InitializeComponent loads the compiled XAML and wires its named elements and
            // bindings, so nothing that touches those elements can run before it. The view holds
            // no logic of its own; behaviour belongs to the bound view model.
            InitializeComponent();
        }
    }
}
