using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Personal
{
    /// <summary>
    /// Interaction logic for CrewAvailabilityView.xaml
    /// </summary>
    public partial class CrewAvailabilityView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CrewAvailabilityView()
        {
            // Loads both availability grids from the XAML; named columns exist only after this
            // call returns.
            InitializeComponent();
        }
        #endregion
    }
}
