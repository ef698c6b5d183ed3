/*
 * Code-behind for a WPF user control that only loads its XAML-defined content when constructed.
 */
using EvraTo.Framework.Resource.Controls;
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator
{
    /// <summary>
    /// Interaction logic for MDMValidatorStartView.xaml
    /// </summary>
    public partial class MDMValidatorStartView : UserControl
    {
        public MDMValidatorStartView()
        {
            // Generated method that parses the paired XAML and builds its elements.
            this.InitializeComponent();
        }
    }
}
