/*
 * Code-behind for a WPF UserControl whose only work is loading its XAML-defined layout on
 * construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Overview.SubViews.CargoOperations;

/// <summary>
///     Interaction logic for AddEditPortCallCargoLoadDischargeView.xaml
/// </summary>
public partial class AddEditPortCallCargoLoadDischargeView : UserControl
{
    public AddEditPortCallCargoLoadDischargeView()
    {
        // Must run before any named element from the XAML is used.
        InitializeComponent();
    }
}
