namespace EvraTo.Framework.Certificates.View.Start
{
    /// <summary>
    /// Interaction logic for StartItemView.xaml
    /// </summary>
    public partial class StartItemView
    {
        public StartItemView()
        {
            InitializeComponent();
        }
    }
}
