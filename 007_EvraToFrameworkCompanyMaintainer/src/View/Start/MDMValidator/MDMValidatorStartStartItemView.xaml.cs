/*
 * WPF user control whose constructor does nothing beyond loading the markup from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator
{
    /// <summary>
    /// Interaction logic for MDMValidatorStartStartItemView.xaml
    /// </summary>
    public partial class MDMValidatorStartStartItemView : UserControl
    {
        public MDMValidatorStartStartItemView()
        {
            // Generated from the XAML; creates the child elements.
            InitializeComponent();
        }
    }
}
