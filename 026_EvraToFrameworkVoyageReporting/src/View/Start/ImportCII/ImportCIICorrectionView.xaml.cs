/*
 * Code-behind for a WPF user control whose constructor only loads its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.ImportCII
{
    /// <summary>
    /// Interaction logic for ImportCIICorrectionView.xaml
    /// </summary>
    public partial class ImportCIICorrectionView : UserControl
    {
        #region Constructor
        public ImportCIICorrectionView()
        {
            // Elements named in the markup stay null until this call loads the XAML.
            InitializeComponent();
        }
        #endregion
    }
}
