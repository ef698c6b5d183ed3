namespace EvraTo.Framework.Certificates.View.Start
{
    /// <summary>
    /// Interaction logic for StartView.xaml
    /// </summary>
    public partial class StartView
    {
        public StartView()
        {
            // Builds the start area layout from its XAML.
            InitializeComponent();
        }
    }
}
