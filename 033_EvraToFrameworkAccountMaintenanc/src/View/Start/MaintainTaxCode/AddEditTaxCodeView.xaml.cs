using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MaintainTaxCode
{
    /// <summary>
    /// Interaction logic for AddEditTaxCodeView.xaml
    /// </summary>
    public partial class AddEditTaxCodeView : UserControl
    {
        ///<summary>
        /// Initializes a new instance of the <see cref="AddEditTaxCodeView"/> class.
        ///</summary>
        public AddEditTaxCodeView()
        {
            // InitializeComponent must run first; until it does, the named controls, including the
            // busy indicator wrapping the form, are null.
            this.InitializeComponent();
        }
    }
}
