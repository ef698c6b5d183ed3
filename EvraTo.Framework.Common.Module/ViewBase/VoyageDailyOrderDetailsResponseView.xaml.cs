using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The daily speed order: its period, reason, ordered speed and RPM, and the fuel consumptions.
    /// </summary>
    public partial class VoyageDailyOrderDetailsResponseView : UserControl
    {
        public VoyageDailyOrderDetailsResponseView()
        {
            InitializeComponent();
        }
    }
}
