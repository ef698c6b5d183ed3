/*
 * WPF user control whose content comes entirely from its paired XAML markup; the code-behind only
 * loads it.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VoyageCodeMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditVoyageCodeDialogView.xaml
    /// </summary>
    public partial class AddEditVoyageCodeDialogView : UserControl
    {
        public AddEditVoyageCodeDialogView()
        {
            // Loads the XAML-defined content; without this call the control would stay empty.
            InitializeComponent();
        }
    }
}
