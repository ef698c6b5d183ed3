/*
 * Code-behind for the auxiliary maintainer start view; it defines no handlers or messaging of its
 * own and only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselAuxiliaryMaintainer
{
    /// <summary>
    /// Interaction logic for VesselAuxiliaryMaintainerStartView.xaml
    /// </summary>
    public partial class VesselAuxiliaryMaintainerStartView
    {
        public VesselAuxiliaryMaintainerStartView()
        {
            // Loads the view's XAML; named elements are unset before this runs.
            InitializeComponent();
        }
    }
}
