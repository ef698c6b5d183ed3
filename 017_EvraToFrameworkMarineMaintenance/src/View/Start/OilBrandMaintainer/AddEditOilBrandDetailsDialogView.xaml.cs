using System.Windows.Controls;


namespace EvraTo.Framework.MarineMaintenance.View.Start.OilBrandMaintainer
{
    /// <summary>
    /// Class AddEditOilBrandDetailsDialogView.
    /// Implements the <see cref="UserControl" />
    /// </summary>
    /// <seealso cref="UserControl" />
    public partial class AddEditOilBrandDetailsDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditOilBrandDetailsDialogView"/> class.
        /// </summary>
        public AddEditOilBrandDetailsDialogView()
        {
            // InitializeComponent loads the paired XAML and assigns its named fields, such as
            // ComboBoxOilType and ButtonSave; any code that touches those fields must run after
            // this call.
            InitializeComponent();
        }
    }
}
