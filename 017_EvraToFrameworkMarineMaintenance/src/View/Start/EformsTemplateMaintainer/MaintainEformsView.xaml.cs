/*
 * Backs a WPF user control whose constructor only loads its XAML layout, so all visible content
 * comes from the markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Interaction logic for MaintainEformsView.xaml
    /// </summary>
    public partial class MaintainEformsView : UserControl
    {
        public MaintainEformsView()
        {
            // Loads the XAML markup; touching named elements before this call would find them
            // null.
            InitializeComponent();
        }
    } 
}
