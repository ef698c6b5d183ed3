/*
 * Code-behind for the vessel overview view, which only loads its XAML on construction and adds no
 * state or handlers.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Homepage.View.Vessel
{
    /// <summary>
    /// Interaction logic for VesselOverviewView.xaml
    /// </summary>
    public partial class VesselOverviewView
    {
        #region Constructor

        public VesselOverviewView()
        {
            InitializeComponent();
        }

        #endregion

    }
}
