/*
 * WPF user control code-behind; construction only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Client
{
    /// <summary>
    /// Interaction logic for ReportsDefinitionClientStartItemsView.xaml
    /// </summary>
    public partial class ReportsDefinitionClientStartItemsView : UserControl
    {
        #region Constructor

        /// <summary>
        /// A public parameterless constructor lets XAML and templates create this control.
        /// </summary>
        public ReportsDefinitionClientStartItemsView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
