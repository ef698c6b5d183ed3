/*
 * Code-behind for a WPF user control that holds no logic beyond its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for CopyRiskAssessmentReviewView.xaml
    /// </summary>
    public partial class CopyRiskAssessmentReviewView : UserControl
    {
        public CopyRiskAssessmentReviewView()
        {
            // Loads the XAML markup into this instance.
            InitializeComponent();
        }
    }
}
