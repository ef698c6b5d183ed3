using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The seafarer's cadet programme: batch, dates and study stage.
    /// </summary>
    public partial class CrewCadetProgramDetailsView : UserControl
    {
        public CrewCadetProgramDetailsView()
        {
            InitializeComponent();
        }
    }
}
