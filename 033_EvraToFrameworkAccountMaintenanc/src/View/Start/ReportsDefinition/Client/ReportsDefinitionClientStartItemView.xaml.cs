/*
 * Code-behind for a WPF user control that only loads its XAML markup when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Client
{
    /// <summary>
    /// Interaction logic for ReportsDefinitionClientStartItemView.xaml
    /// </summary>
    public partial class ReportsDefinitionClientStartItemView : UserControl
    {
        #region Constructor

        public ReportsDefinitionClientStartItemView()
        {
            // Builds the visual tree declared in XAML.
            InitializeComponent();
        }
        #endregion
    }
}
