/*
 * Hosts a WPF user control whose layout and behaviour come entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer.Section
{
    /// <summary>
    /// Interaction logic for AddSectionView.xaml
    /// </summary>
    public partial class AddSectionView : UserControl
    {
        public AddSectionView()
        {
            InitializeComponent();
        }
    }
}
