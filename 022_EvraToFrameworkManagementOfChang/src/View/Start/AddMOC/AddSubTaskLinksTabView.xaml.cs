using System.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC;

namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC 
{
    /// <summary>
    /// To Add Sub-Task Links Tab View
    /// </summary>
    public partial class AddSubTaskLinksTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddSubTaskLinksTabView" /> class.
        /// </summary>
        public AddSubTaskLinksTabView()
        {
            // Creates the tile buttons, lists and busy indicator from the XAML; none of the named
            // grids or count blocks exist until this call returns.
            InitializeComponent();
        }
    }
}
