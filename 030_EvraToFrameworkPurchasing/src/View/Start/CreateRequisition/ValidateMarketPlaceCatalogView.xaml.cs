namespace EvraTo.Framework.Purchasing.View.Start.CreateRequisition
{
    using System.Windows.Controls;

    public partial class ValidateMarketPlaceCatalogView : UserControl
    {
        /// <summary>
        /// The catalogue items to map and the mapping command come entirely from the XAML and bindings.
        /// </summary>
        public ValidateMarketPlaceCatalogView()
        {
            this.InitializeComponent();
        }
    }
}
