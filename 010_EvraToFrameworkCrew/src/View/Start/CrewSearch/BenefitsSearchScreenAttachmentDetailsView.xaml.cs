/*
 * User control code-behind whose constructor loads the layout and named elements declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    public partial class BenefitsSearchScreenAttachmentDetailsView : UserControl
    {
        public BenefitsSearchScreenAttachmentDetailsView()
        {
            InitializeComponent();
        }
    }
}
