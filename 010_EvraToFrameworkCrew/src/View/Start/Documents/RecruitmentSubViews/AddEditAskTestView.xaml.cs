using System.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Start.Documents.RecruitmentSubViewModels;
using Telerik.Windows.Controls;
namespace EvraTo.Framework.Crew.View.Start.Documents.RecruitmentSubViews
{
    /// <summary>
    /// Interaction logic for AddEditAskTestView.xaml
    /// </summary>
    public partial class AddEditAskTestView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditAskTestView"/> class.
        /// </summary>
        public AddEditAskTestView()
        {
            // Creates the date, score, combo box and comment fields plus Save and Cancel; none are
            // wired to handlers here, so any behaviour must come from bindings or code run after
            // this.
            InitializeComponent();         
        }
    }
}
