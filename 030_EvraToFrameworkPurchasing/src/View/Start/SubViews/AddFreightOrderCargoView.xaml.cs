using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for AddFreightOrderCargoView.xaml
    /// </summary>
    public partial class AddFreightOrderCargoView : UserControl
    {
        /// <summary>
        /// To initialize logic for the AddFreightOrderCargoView class 
        /// </summary>
        public AddFreightOrderCargoView()
        {
            // InitializeComponent loads the XAML markup and wires named elements; it must run
            // before anything touches those elements.
            InitializeComponent();
        }
    }
}
