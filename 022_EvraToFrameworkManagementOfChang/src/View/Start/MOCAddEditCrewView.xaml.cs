using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for MOCAddEditCrewView.xaml
    /// </summary>
    public partial class MOCAddEditCrewView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MOCAddEditCrewView"/> class.
        /// </summary>
        public MOCAddEditCrewView()
        {
            // Builds the crew selection grid and the Apply and Cancel buttons.
            InitializeComponent();
        }
    }
}
