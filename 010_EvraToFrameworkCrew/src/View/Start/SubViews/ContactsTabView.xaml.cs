using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for ContactsTabView.xaml
    /// </summary>
    public partial class ContactsTabView : UserControl
    {
        public ContactsTabView()
        {
            // Loads the contacts tab's XAML content. Named elements are null until this call
            // returns.
            InitializeComponent();
        }
    }
}
