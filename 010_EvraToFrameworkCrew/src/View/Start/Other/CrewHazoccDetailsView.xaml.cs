/*
 * WPF user control whose content is defined in XAML; its code-behind only loads that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Other
{
    /// <summary>
    /// Interaction logic for CrewHazoccDetailsView.xaml
    /// </summary>
    public partial class CrewHazoccDetailsView : UserControl
    {
        #region Constructors
        public CrewHazoccDetailsView()
        {
            // Loads the XAML-defined elements into this control.
            this.InitializeComponent();
        }
        #endregion
    }
}
