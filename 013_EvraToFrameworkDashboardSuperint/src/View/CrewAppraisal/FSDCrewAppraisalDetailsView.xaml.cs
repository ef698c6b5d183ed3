/*
 * Code-behind for a user control whose content is defined wholly in its XAML.
 */
using System.Windows.Controls;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;

namespace EvraTo.Framework.Dashboard.Superintendent.View.CrewAppraisal
{
    /// <summary>
    /// FSDCrewAppraisalDetailsView class
    /// </summary>
    public partial class FSDCrewAppraisalDetailsView : UserControl
    {
       
        public FSDCrewAppraisalDetailsView()
        {
            // Builds the markup's element tree; named elements stay null until this returns.
            InitializeComponent();
        }
 
    }
}
