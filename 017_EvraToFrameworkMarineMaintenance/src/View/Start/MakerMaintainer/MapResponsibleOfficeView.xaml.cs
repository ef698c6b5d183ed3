/*
 * Code-behind for a WPF user control whose constructor only loads the XAML-defined content, adding
 * no handlers or state.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.MarineMaintenance.Properties;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    /// <summary>
    /// Interaction logic for MapResponsibleOfficeView.xaml
    /// </summary>
    public partial class MapResponsibleOfficeView : UserControl
    {
        public MapResponsibleOfficeView()
        {
            // Builds the elements declared in the XAML.
            InitializeComponent();
        }
    }
}
