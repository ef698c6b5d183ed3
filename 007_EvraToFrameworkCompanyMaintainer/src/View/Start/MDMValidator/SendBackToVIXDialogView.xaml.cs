/*
 * Code-behind for a WPF user control with no code beyond the generated XAML loading in its
 * constructor.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator
{
    /// <summary>
    /// Interaction logic for SendBackToVIXDialogView.xaml
    /// </summary>
    public partial class SendBackToVIXDialogView : UserControl
    {
        public SendBackToVIXDialogView()
        {
            // Builds the child elements declared in XAML; code that uses them must follow this
            // call.
            InitializeComponent();
        }
    }
}
