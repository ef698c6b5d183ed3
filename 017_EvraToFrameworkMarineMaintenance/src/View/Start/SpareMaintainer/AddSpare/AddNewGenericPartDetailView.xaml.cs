/*
 * WPF user control whose code-behind only loads its XAML; it adds no behaviour beyond the markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer.AddSpare
{
    /// <summary>
    /// Interaction logic for AddNewGenericPartDetailView.xaml
    /// </summary>
    public partial class AddNewGenericPartDetailView : UserControl
    {
        public AddNewGenericPartDetailView ()
        {
            // Loads the compiled XAML and hooks up any named elements declared there.
            InitializeComponent();
        }
    }
}
