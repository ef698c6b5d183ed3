/*
 * Code-behind for the contacts tab user control, whose constructor only calls InitializeComponent
 * to load its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
namespace EvraTo.Framework.Purchasing.View
{
    /// <summary>
    /// Interaction logic for ContactsTabView.xaml
    /// </summary>
    public partial class ContactsTabView : UserControl
    {
        public ContactsTabView()
        {
            InitializeComponent();
        }
    }
}
