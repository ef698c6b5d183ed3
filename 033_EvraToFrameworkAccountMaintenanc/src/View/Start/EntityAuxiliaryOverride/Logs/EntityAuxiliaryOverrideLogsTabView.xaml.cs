/*
 * Code-behind for a XAML tab view that holds no logic; its constructor only calls
 * InitializeComponent, which builds the controls from markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAuxiliaryOverride.Logs
{
    /// <summary>
    /// Interaction logic for EntityAuxiliaryOverrideLogsTabView.xaml
    /// </summary>
    public partial class EntityAuxiliaryOverrideLogsTabView
    {
        public EntityAuxiliaryOverrideLogsTabView()
        {
            InitializeComponent();
        }
    }
}
