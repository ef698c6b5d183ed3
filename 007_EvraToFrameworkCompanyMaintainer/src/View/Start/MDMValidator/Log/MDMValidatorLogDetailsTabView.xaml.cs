/*
 * Code-behind for a WPF user control; constructing it only loads the content declared in its XAML.
 */
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.Log
{/// <summary>
    /// Interaction logic for MDMValidatorLogDetailsTabView.xaml
    /// </summary>
    public partial class MDMValidatorLogDetailsTabView : UserControl
    {
        public MDMValidatorLogDetailsTabView()
        {
            // Named elements from the XAML exist only after this generated call returns.
            this.InitializeComponent();
        }
    }
}
