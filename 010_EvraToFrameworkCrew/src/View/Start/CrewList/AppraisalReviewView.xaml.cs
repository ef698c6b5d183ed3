using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for AppraisalReviewView.xaml
    /// </summary>
    public partial class AppraisalReviewView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AppraisalReviewView"/> class.
        /// </summary>
        public AppraisalReviewView()
        {
            // Loads the XAML content and assigns named elements; anything reading those elements
            // must run after this call.
            this.InitializeComponent();
        }
    }
}
