/*
 * WPF user control whose code-behind only loads its XAML layout at construction.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.Victualing
{
    public partial class VictualingLogsTabView : UserControl
    {
        public VictualingLogsTabView()
        {
            this.InitializeComponent();
        }
    }
}
