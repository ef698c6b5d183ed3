/*
 * Code-behind for a WPF tab view that only loads the visual tree declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Hfm
{
    /// <summary>
    /// Interaction logic for HfmDataTabView.xaml
    /// </summary>
    public partial class HfmDataTabView
    {
        public HfmDataTabView()
        {
            // Loads the markup; anything touching named elements must come after this call.
            this.InitializeComponent();
        }
    }
}
