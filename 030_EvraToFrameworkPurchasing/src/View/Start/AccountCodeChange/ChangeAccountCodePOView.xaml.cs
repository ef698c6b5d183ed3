/*
 * WPF user control; constructing it loads the visual tree declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.AccountCodeChange
{
    /// <summary>
    /// Interaction logic for ChangeAccountCodePOView.xaml
    /// </summary>
    public partial class ChangeAccountCodePOView : UserControl
    {
        public ChangeAccountCodePOView()
        {
            // Parses the compiled markup and connects named elements to their fields.
            InitializeComponent();
        }
    }
}
