/*
 * WPF user control declared in XAML; this class does nothing else.
 */
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for VesselStateProjectConfigureTabView.xaml
    /// </summary>
    public partial class VesselStateProjectConfigureTabView : UserControl
    {
        #region Constructor
        public VesselStateProjectConfigureTabView()
        {
            // Parses the paired markup and attaches its elements to this control.
            this.InitializeComponent();
        }
        #endregion
    }
}
