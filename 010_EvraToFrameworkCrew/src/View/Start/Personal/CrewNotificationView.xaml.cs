namespace EvraTo.Framework.Crew.View.Start.Personal
{
    using System.Windows.Controls;

    /// <summary>
    /// The crew notification view.
    /// </summary>
    public partial class CrewNotificationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CrewNotificationView"/> class.
        /// </summary>
        public CrewNotificationView()
        {
            // Builds the toolbar and notification grid from XAML; any code touching the named
            // columns must run after this call.
            this.InitializeComponent();
        }
    }
}
