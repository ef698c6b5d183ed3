namespace EvraTo.Framework.Crew.View.Start.Personal
{
    /// <summary>
    /// Interaction logic for PhysicalView.xaml
    /// </summary>
    public partial class PhysicalView
    {
        /// <summary>
        /// Loads the single Basic group box from XAML.
        /// </summary>
        public PhysicalView()
        {
            InitializeComponent();
        }
    }
}
