using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MaintainTaxCode
{
    /// <summary>
    /// Interaction logic for AddTaxRateView.xaml
    /// </summary>
    public partial class AddTaxRateView : UserControl
    {
        ///<summary>
        /// Initializes a new instance of the <see cref="AddTaxRateView"/> class.
        ///</summary>
        public AddTaxRateView()
        {
            // InitializeComponent must run first so the named text blocks, rate input and date
            // picker exist before anything reads them.
            this.InitializeComponent();
        }
    }
}
