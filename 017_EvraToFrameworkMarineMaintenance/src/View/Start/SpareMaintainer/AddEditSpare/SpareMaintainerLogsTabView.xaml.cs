/*
 * Plain WPF user control code-behind: constructing it builds the visual content declared in its
 * XAML and nothing more.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer.AddEditSpare
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class SpareMaintainerLogsTabView : UserControl
    {
        #region Constructor

        public SpareMaintainerLogsTabView()
        {
            // Must run first in the constructor, because it creates the controls that the markup
            // declares.
            this.InitializeComponent();
        }

        #endregion Constructor
    }
}
