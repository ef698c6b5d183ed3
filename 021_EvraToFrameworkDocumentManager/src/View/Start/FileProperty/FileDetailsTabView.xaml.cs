namespace EvraTo.Framework.DocumentManager.View.Start.FileProperty
{
    /// <summary>
    /// Interaction logic for FileDetailsTabView.xaml
    /// </summary>
    public partial class FileDetailsTabView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FileDetailsTabView"/> class.
        /// </summary>
        public FileDetailsTabView()
        {
            // InitializeComponent loads the XAML and wires its named elements; it must run before
            // anything touches those elements. No base class is named here, so it comes from the
            // XAML root.
            this.InitializeComponent();
        }
    }
}
