/*
 * WPF user control for the parent-tables tab; its code only loads the XAML layout, leaving display
 * and interaction to the markup and its bindings.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.GeneratedFormsMaintainer
{
    /// <summary>
    /// Interaction logic for ParentTablesTabView.xaml
    /// </summary>
    public partial class ParentTablesTabView : System.Windows.Controls.UserControl
    {
        public ParentTablesTabView()
        {
            // The markup and its named elements exist only after this call has returned.
            this.InitializeComponent();
        }
    }
}
