/*
 * Loads the XAML markup for the hazardous occurrences view, which ModuleInit both registers by
 * name and places in the HazOcc region.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View
{
    /// <summary>
    /// Interaction logic for HazardousOccurrencesView.xaml
    /// </summary>
    public partial class HazardousOccurrencesView : UserControl
    {
        public HazardousOccurrencesView()
        {
            InitializeComponent();
        }
    }
}
