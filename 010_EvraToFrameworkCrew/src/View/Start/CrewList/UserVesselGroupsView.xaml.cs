/*
 * Code-behind for a WPF user control that only loads its XAML-defined content.
 */
namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    using System.Windows;
    using System.Windows.Controls;
    using EvraTo.Framework.Resource.Controls;


    public partial class UserVesselGroupsView : UserControl
    {
        public UserVesselGroupsView()
        {
            // Builds the markup's element tree when the control is constructed.
            this.InitializeComponent();
        }
    }
}
