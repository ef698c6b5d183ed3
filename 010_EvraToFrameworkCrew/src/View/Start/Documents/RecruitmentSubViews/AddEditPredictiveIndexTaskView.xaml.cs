using System.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Start.Documents.RecruitmentSubViewModels;
using Telerik.Windows.Controls;
namespace EvraTo.Framework.Crew.View.Start.Documents.RecruitmentSubViews
{
    /// <summary>
    /// Interaction logic for AddEditPredictiveIndexTaskView.xaml
    /// </summary>
    public partial class AddEditPredictiveIndexTaskView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditPredictiveIndexTaskView"/> class.
        /// </summary>
        public AddEditPredictiveIndexTaskView()
        {
            // Creates only the test date, comments and Save and Cancel controls; no score or combo
            // box exists on this form, unlike the other recruitment test views.
            InitializeComponent();         
        }
    }
}
