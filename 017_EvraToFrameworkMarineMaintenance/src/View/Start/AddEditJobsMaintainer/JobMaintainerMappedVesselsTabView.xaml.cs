/*
 * Code-behind for a WPF view with no logic beyond loading its XAML when constructed.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// Interaction logic for JobMaintainerMappedVesselsTabView.xaml
    /// </summary>
    public partial class JobMaintainerMappedVesselsTabView
    {
        public JobMaintainerMappedVesselsTabView()
        {
            InitializeComponent();
        }
    }
}
