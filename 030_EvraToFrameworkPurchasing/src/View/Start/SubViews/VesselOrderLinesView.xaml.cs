/*
 * Code-behind for a XAML user control that does no work of its own beyond the component
 * initialization the partial class runs when constructed.
 */
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews;

/// <summary>
/// Interaction logic for VesselOrderLinesView.xaml
/// </summary>
public partial class VesselOrderLinesView
{
  public VesselOrderLinesView()
  {
    InitializeComponent();
  }
}
