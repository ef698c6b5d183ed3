/*
 * Code-behind for a tile derived from VTileViewItem whose content and behaviour come wholly from
 * its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Homepage.View.HazOcs
{
    /// <summary>
    /// Interaction logic for HazOcsTasksView.xaml
    /// </summary>
    public partial class HazOcsTasksView : VTileViewItem
    {
        public HazOcsTasksView()
        {
            InitializeComponent();
        }
    }
}
