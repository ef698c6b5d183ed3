namespace EvraTo.Framework.Purchasing.View.Start.CreateRequisition
{
    using System.Windows.Controls;

    public partial class SearchSpareDialogView : UserControl
    {
        /// <summary>
        /// The spare search filters, results and selection come entirely from the XAML and bindings.
        /// </summary>
        public SearchSpareDialogView()
        {
            this.InitializeComponent();
        }
    }
}
