using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// A crew member on board: name, rank and department, PCN, port, service dates and email.
    /// </summary>
    public partial class CurrentlyOnboardCrewDetailView : UserControl
    {
        public CurrentlyOnboardCrewDetailView()
        {
            InitializeComponent();
        }
    }
}
