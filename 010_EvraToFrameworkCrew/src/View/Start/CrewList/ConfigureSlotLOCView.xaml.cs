namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for ConfigureSlotLOCView.xaml
    /// </summary>
    public partial class ConfigureSlotLOCView
    {
        /// <summary>
        /// InitializeComponent loads the markup and sets the date picker and button fields, which
        /// stay null until then.
        /// </summary>
        public ConfigureSlotLOCView()
        {
            InitializeComponent();
        }
    }
}
