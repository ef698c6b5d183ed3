/*
 * Code-behind for a XAML-defined user control that holds no logic beyond loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for TravelConfigurationTabView.xaml
    /// </summary>
    public partial class TravelConfigurationTabView : UserControl
    {
        #region Constructor
        public TravelConfigurationTabView()
        {
            // Builds the element tree declared in the XAML.
            this.InitializeComponent();
        }
        #endregion
    }
}
