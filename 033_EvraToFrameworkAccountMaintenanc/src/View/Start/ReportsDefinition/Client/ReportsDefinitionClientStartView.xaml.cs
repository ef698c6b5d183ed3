/*
 * WPF user control code-behind with no logic beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Client
{
    /// <summary>
    /// Interaction logic for ReportsDefinitionClientStartView.xaml
    /// </summary>
    public partial class ReportsDefinitionClientStartView : UserControl
    {
        #region Constructor

        public ReportsDefinitionClientStartView()
        {
            // Must run before any named element is used.
            InitializeComponent();
        }
        #endregion
    }
}
