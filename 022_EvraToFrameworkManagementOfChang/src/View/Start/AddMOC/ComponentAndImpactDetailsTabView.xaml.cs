namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ComponentAndImpactDetailsTabView.xaml.
    /// </summary>
    public partial class ComponentAndImpactDetailsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentAndImpactDetailsTabView" /> class.
        /// </summary>
        public ComponentAndImpactDetailsTabView()
        {
            // After this call the off-hire, impact, priority and planned-for inputs exist, next to
            // the read-only text blocks shown beneath them in the same grid.
            this.InitializeComponent();
        }
    }
}
