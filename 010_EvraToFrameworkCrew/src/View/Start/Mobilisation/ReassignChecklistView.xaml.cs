namespace EvraTo.Framework.Crew.View.Start.Mobilisation
{
    /// <summary>
    /// Interaction logic for ReassignChecklistView.
    /// </summary>
    public partial class ReassignChecklistView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReassignChecklistView"/> class.
        /// </summary>
        public ReassignChecklistView()
        {
            // Loads the XAML and assigns the grid, column and button fields, which are null before
            // this call.
            InitializeComponent();
        }
    }
}
