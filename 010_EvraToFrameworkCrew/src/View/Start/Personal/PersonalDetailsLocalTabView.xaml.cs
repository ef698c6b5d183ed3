namespace EvraTo.Framework.Crew.View.Start.Personal
{
    using System.Windows.Controls;

    /// <summary>
    /// The Personal Details Tab/Control
    /// </summary>
    public partial class PersonalDetailsLocalTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PersonalDetailsLocalTabView"/> class.
        /// </summary>
        public PersonalDetailsLocalTabView()
        {
            // Loads both address and details grids from XAML; their named fields and context menus
            // are null before this line runs.
            this.InitializeComponent();
         }
    }
}
