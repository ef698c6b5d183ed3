/*
 * Code-behind for the contacts view, which only loads the layout defined in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.Contacts
{
    /// <summary>
    /// The company's contacts.
    /// </summary>
    public partial class CompanyMaintainerCommonContactsView : UserControl
    {
        public CompanyMaintainerCommonContactsView()
        {
            // Loads the XAML markup; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
