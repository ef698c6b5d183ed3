/*
 * A WPF user control whose code-behind does nothing beyond building its content from the XAML
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DocumentMaintainer
{
    /// <summary>
    /// Interaction logic for MarineDocumentMaintainerStartView.xaml
    /// </summary>
    public partial class MarineDocumentMaintainerStartView : UserControl
    {
        #region Constructor
        public MarineDocumentMaintainerStartView()
        {
            // Loads the XAML markup; without this call the control renders empty.
            InitializeComponent();
        }
        #endregion
    }
}
