using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance.OnboardCrewAppraisal
{
    /// <summary>
    /// The knowledge and skills an appraisal section describes.
    /// </summary>
    public partial class KnowledgeDescriptionNavigationView : UserControl
    {
        public KnowledgeDescriptionNavigationView()
        {
            InitializeComponent();
        }
    }
}
