using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents.GenericRiskAssessmentViews
{
    /// <summary>
    /// Interaction logic for ViewGenericRiskAssessmentDialogView.xaml
    /// </summary>
    public partial class ViewGenericRiskAssessmentDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ViewGenericRiskAssessmentDialogView"/> class.
        /// </summary>
        public ViewGenericRiskAssessmentDialogView()
        {
            // Creates the tab control and the single Cancel button; the tab control starts with no
            // tabs, so tabs must be supplied after this call.
            InitializeComponent();            
        }
    }
}
