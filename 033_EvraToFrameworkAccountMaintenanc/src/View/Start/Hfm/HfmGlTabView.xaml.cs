/*
 * Code-behind for a WPF tab view; its constructor does nothing but load the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Hfm
{
    /// <summary>
    /// Interaction logic for HfmGlTabView.xaml
    /// </summary>
    public partial class HfmGlTabView
    {
        public HfmGlTabView()
        {
            // Builds the visual tree from the markup before the view is shown.
            this.InitializeComponent();
        }
    }
}
