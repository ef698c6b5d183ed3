using System.Windows.Controls;

namespace EvraTo.Framework.DocumentManager.View.Start
{
    /// <summary>
    /// This class contain document manager vessel start view
    /// </summary>
    public partial class DocumentManagerVesselStartView : UserControl
    {
        /// <summary>
        /// Only loads the XAML layout; its view model is paired at registration.
        /// </summary>
        public DocumentManagerVesselStartView()
        {
            InitializeComponent();
        }
    }
}
