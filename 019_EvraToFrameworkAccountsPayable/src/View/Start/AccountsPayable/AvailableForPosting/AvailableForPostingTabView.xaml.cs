/*
 * Code-behind for a WPF user control whose content is declared entirely in its paired XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AvailableForPosting
{
    /// <summary>
    /// Interaction logic for AvailableForPostingTabView.xaml
    /// </summary>
    public partial class AvailableForPostingTabView : UserControl
    {
        public AvailableForPostingTabView()
        {
            // Loads the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
