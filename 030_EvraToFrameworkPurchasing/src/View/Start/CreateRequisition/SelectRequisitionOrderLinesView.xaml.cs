namespace EvraTo.Framework.Purchasing.View.Start.CreateRequisition
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SelectRequisitionOrderLinesView.xaml
    /// </summary>
    public partial class SelectRequisitionOrderLinesView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectRequisitionOrderLinesView" /> class.
        /// </summary>
        public SelectRequisitionOrderLinesView()
        {
            // Loads the XAML-defined controls and bindings; no other setup happens here, so any
            // view logic must live in the XAML.
            this.InitializeComponent();
        }
    }
}
