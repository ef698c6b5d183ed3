/*
 * WPF user control whose whole layout comes from its XAML; the class holds no state or logic.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;

namespace EvraTo.Framework.Crew.View.Start.BioData
{
    /// <summary>
    /// Interaction logic for AddEditCrewImageDialogView.xaml
    /// </summary>
    public partial class AddEditCrewImageDialogView : UserControl
    {
        public AddEditCrewImageDialogView()
        {
            // Builds the XAML-declared elements.
            this.InitializeComponent();
        }
    }
}
