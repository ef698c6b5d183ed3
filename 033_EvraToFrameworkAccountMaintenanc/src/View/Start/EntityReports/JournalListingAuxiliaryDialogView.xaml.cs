/*
 * Code-behind for a WPF user control that adds no logic of its own, leaving all content to its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for JournalListingAuxiliaryDialogView.xaml
    /// </summary>
    public partial class JournalListingAuxiliaryDialogView : System.Windows.Controls.UserControl
    {
        public JournalListingAuxiliaryDialogView()
        {
            // Must run first in the constructor, since named XAML elements stay null until it
            // loads the markup.
            InitializeComponent();
        }
    }
}
