using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for CrewLogTabView.xaml
    /// </summary>
    public partial class CrewLogTabView : UserControl
    {
        /// <summary>
        /// The named grid columns and busy indicator exist only after InitializeComponent has
        /// loaded the XAML.
        /// </summary>
        public CrewLogTabView()
        {
            this.InitializeComponent();
        }
    }
}
