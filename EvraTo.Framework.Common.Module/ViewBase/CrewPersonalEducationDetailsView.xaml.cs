using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The seafarer's education: the institute, specialty, dates and score.
    /// </summary>
    public partial class CrewPersonalEducationDetailsView : UserControl
    {
        public CrewPersonalEducationDetailsView()
        {
            InitializeComponent();
        }
    }
}
