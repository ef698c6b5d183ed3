/*
 * Code-behind for a WPF user control whose only work is loading the layout declared in its paired
 * XAML markup.
 */
#region Using Directives
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared;
#endregion

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for AddEditCompatibilityDialogView.xaml
    /// </summary>
    public partial class AddEditCompatibilityDialogView : UserControl
    {
        public AddEditCompatibilityDialogView()
        {
            // Generated from the XAML; named elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}
