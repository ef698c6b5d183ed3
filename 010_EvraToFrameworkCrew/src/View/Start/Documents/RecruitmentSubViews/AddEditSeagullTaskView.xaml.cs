using System.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Start.Documents.RecruitmentSubViewModels;
using Telerik.Windows.Controls;
namespace EvraTo.Framework.Crew.View.Start.Documents.RecruitmentSubViews
{
    /// <summary>
    /// Interaction logic for AddEditSeagullTaskView.xaml
    /// </summary>
    public partial class AddEditSeagullTaskView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditSeagullTaskView"/> class.
        /// </summary>
        public AddEditSeagullTaskView()
        {
            // Creates the score, categorisation, rank lookup and vessel type fields; the rank
            // lookup's three columns are declared in the XAML, so they exist once this returns.
            InitializeComponent();           
        }        
    }
}
