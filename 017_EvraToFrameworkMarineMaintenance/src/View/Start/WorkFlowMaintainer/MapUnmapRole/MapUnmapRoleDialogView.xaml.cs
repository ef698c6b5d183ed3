namespace EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.MapUnmapRole
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MapUnmapRoleDialogView.xaml
    /// </summary>
    public partial class MapUnmapRoleDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MapUnmapRoleDialogView"/> class.
        /// </summary>
        public MapUnmapRoleDialogView()
        {
            // Creates both role grids, toolbars and radio buttons from the XAML; these named
            // fields are null until this call has run.
            this.InitializeComponent();
        }
    }
}
