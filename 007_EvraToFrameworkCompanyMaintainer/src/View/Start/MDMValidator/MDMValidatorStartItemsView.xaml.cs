/*
 * Code-behind for a WPF user control; its whole layout lives in the matching XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator
{
    /// <summary>
    /// Interaction logic for MDMValidatorStartItemsView.xaml
    /// </summary>
    public partial class MDMValidatorStartItemsView : UserControl
    {
        public MDMValidatorStartItemsView()
        {
            // Must run before any named element from the XAML is used.
            InitializeComponent();
        }
    }
}
