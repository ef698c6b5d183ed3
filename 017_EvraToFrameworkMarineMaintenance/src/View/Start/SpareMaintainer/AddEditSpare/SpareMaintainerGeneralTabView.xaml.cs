/*
 * WPF user control code-behind that holds no logic of its own; only the XAML markup defines its
 * content.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer.AddEditSpare
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class SpareMaintainerGeneralTabView : UserControl
    {
        #region Constructor

        public SpareMaintainerGeneralTabView()
        {
            // Parses the markup into child elements; any code added later to this constructor must
            // come after this call.
            this.InitializeComponent();
        }

        #endregion Constructor
    }
}
