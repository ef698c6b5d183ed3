namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for ChangeDetailsTabView.xaml
    /// </summary>
    public partial class ChangeDetailsTabView 
    {
        public ChangeDetailsTabView()
        {
            // Builds the controls declared in the XAML; named fields such as TextBoxClient stay
            // null until this runs.
            InitializeComponent();
        }
    }
}
