using System.Windows.Controls;
namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectMaintainer
{
    /// <summary>
    /// Interaction logic for LinkedOrderTabView.xaml
    /// </summary>
    public partial class LinkedOrderTabView : UserControl
    {
        /// <summary>
        /// Project maintainer Order Tab View
        /// </summary>
        public LinkedOrderTabView()
        {
            // Loads the order markup, creating the busy indicator and order grid; named fields are
            // null before this call.
            this.InitializeComponent();
        }
    }
}
