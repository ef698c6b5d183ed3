namespace EvraTo.Framework.ProcurementMaintenance.View.Start.IHMMaintainer
{
    using System.Windows;
    using EvraTo.Framework.ProcurementMaintenance;

    /// <summary>
    /// Interaction logic for ViewProviderMappedVesselsView.xaml.
    /// </summary>
    public partial class ViewProviderMappedVesselsView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ViewProviderMappedVesselsView"/> class.
        /// </summary>
        public ViewProviderMappedVesselsView()
        {
            // Loads the read-only list of vessels mapped to one provider; its only button is
            // Cancel, so nothing here changes the mapping.
            this.InitializeComponent();
        }
    }
}
