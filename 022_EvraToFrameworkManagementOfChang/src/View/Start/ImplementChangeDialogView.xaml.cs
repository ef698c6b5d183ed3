/*
 * WPF user control whose visual content is declared in its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for ImplementChangeDialogView.xaml
    /// </summary>
    public partial class ImplementChangeDialogView : UserControl
    {
        public ImplementChangeDialogView()
        {
            // Without this call the markup is never loaded.
            InitializeComponent();
        }
    }
}
