namespace EvraTo.Framework.Purchasing.View.Start.ReceiptOfOrder
{
    using System.Windows.Controls;

    /// <summary>
    /// This is the Main view for the Purch Location Setup.
    /// </summary>
    public partial class PurchSetDefaultLocationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PurchSetDefaultLocationView" /> class.
        /// </summary>
        public PurchSetDefaultLocationView()
        {
            // Builds the tree declared in the XAML. Any code touching ButtonSave, ButtonCancel or
            // ContentPresenterLocationLookup must run after this call.
            this.InitializeComponent();
        }
    }
}
