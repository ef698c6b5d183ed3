/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.BioData
{
    /// <summary>
    /// Interaction logic for CrewBioDataItemsView.xaml
    /// </summary>
    public partial class CrewBioDataItemsView : UserControl
    {
        public CrewBioDataItemsView()
        {
            // Builds the visual tree declared in the XAML.
            InitializeComponent();
        }
    }
}
