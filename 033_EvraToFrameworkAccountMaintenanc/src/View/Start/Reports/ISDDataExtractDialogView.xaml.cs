/*
 * Code-behind for a WPF user control whose layout and bindings are declared entirely in its paired
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for ISDDataExtractDialogView.xaml
    /// </summary>
    public partial class ISDDataExtractDialogView : UserControl
    {
        public ISDDataExtractDialogView()
        {
            // Builds the control tree from the XAML, so named elements stay null until this call
            // returns.
            InitializeComponent();
        }
    }
}
