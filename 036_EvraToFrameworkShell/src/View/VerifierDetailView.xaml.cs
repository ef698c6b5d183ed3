/*
 * Code-behind whose constructor just loads the control's XAML layout.
 */
using Telerik.Windows.Controls;
using System.Windows.Controls;

namespace EvraTo.Framework.Shell.View
{
    /// <summary>
    /// Interaction logic for VerifierDetailView.xaml
    /// </summary>
    public partial class VerifierDetailView : UserControl
    {
        public VerifierDetailView()
        {
            // Without this call the markup-declared elements are never created.
            InitializeComponent();
        }
    }
}
