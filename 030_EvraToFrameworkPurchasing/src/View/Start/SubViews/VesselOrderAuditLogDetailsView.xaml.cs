/*
 * Code-behind for a WPF user control whose constructor does nothing except load the paired XAML,
 * so this part of the class adds no behavior of its own.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for VesselOrderAuditLogDetailsView.xaml
    /// </summary>
    public partial class VesselOrderAuditLogDetailsView : UserControl
    {
        public VesselOrderAuditLogDetailsView()
        {
            // Builds and connects the elements declared in the XAML, so it must run before any
            // named element is used.
            InitializeComponent();
        }
    }
}
