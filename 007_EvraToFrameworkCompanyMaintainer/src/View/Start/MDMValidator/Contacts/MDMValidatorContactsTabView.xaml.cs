/*
 * Code-behind for a WPF user control, limited to loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.Contacts
{
    /// <summary>
    /// Interaction logic for MDMValidatorContactsTabView.xaml
    /// </summary>
    public partial class MDMValidatorContactsTabView : UserControl
    {
        public MDMValidatorContactsTabView()
        {
            // Hooks up elements and handlers declared in the XAML.
            InitializeComponent();
        }
    }
}
