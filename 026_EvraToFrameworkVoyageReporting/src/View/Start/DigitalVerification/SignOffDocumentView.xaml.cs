namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    /// <summary>
    /// Interaction logic for SignOffDocumentView.xaml
    /// </summary>
    public partial class SignOffDocumentView
    {
        /// <summary>
        /// InitializeComponent must run first; it builds the named controls from the XAML, so none
        /// of them exist before it returns.
        /// </summary>
        public SignOffDocumentView()
        {
            InitializeComponent();
        }
    }
}
