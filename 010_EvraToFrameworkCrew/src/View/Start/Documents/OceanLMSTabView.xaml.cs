using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// Interaction logic for OceanLMSTabView.
    /// </summary>
    public partial class OceanLMSTabView : UserControl
    {
        /// <summary>
        /// Loads the read-only grid of imported course results defined in XAML.
        /// </summary>
        public OceanLMSTabView()
        {
            InitializeComponent();
        }
    }
}
