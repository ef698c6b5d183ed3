using System.Windows.Controls;

using Telerik.Windows.Controls;
using Telerik.Windows;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.View.Start.GenericRiskAssessment
{
    /// <summary>
    /// Partial Class AddEditGenericRiskAssessmentView
    /// </summary>
    public partial class AddEditGenericRiskAssessmentView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditGenericRiskAssessmentView"/> class.
        /// </summary>
        public AddEditGenericRiskAssessmentView()
        {
            // The markup for this class is in AddEditGenericRiskAssessmentDialogView.xaml, whose
            // x:Class names this type even though the file names differ.
            InitializeComponent();
        }
    }
}
