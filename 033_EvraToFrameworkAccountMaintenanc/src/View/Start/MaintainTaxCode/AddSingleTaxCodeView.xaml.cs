using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MaintainTaxCode
{
    /// <summary>
    /// Interaction logic for AddSingleTaxCodeView.xaml
    /// </summary>
    public partial class AddSingleTaxCodeView : UserControl
    {
        ///<summary>
        /// Initializes a new instance of the <see cref="AddSingleTaxCodeView"/> class.
        ///</summary>
        public AddSingleTaxCodeView()
        {
            // InitializeComponent builds the form, breakdown grid and radio button groups;
            // touching any named control before this call fails with null.
            this.InitializeComponent();
        }
    }
}
