/*
 * Code-behind for a WPF dialog user control whose constructor just loads the layout described in
 * its XAML file.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for TrialBalanceCyvofenDialogView.xaml
    /// </summary>
    public partial class TrialBalanceCyvofenDialogView : UserControl
    {
        public TrialBalanceCyvofenDialogView()
        {
            // The XAML-generated InitializeComponent creates and wires the child elements, so
            // later code must run after it.
            InitializeComponent();
        }
    }
}
