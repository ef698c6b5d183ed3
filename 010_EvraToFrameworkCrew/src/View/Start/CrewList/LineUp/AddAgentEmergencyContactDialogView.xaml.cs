/// <summary>
/// This is a XAML File used for Started Lineup to Add or Edit the Emergency Details of Agent.
/// </summary>
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    ///AddAgentEmergencyContactDialogView.xaml This is UserControl for Add or Edit the Emergency Details of Agent.
    /// </summary>
    public partial class AddAgentEmergencyContactDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddAgentEmergencyContactDialogView"/> class.
        /// </summary>
        public AddAgentEmergencyContactDialogView()
        {
            // Loads the layout from AddAgentEmergencyContactDialogView.xaml. Any code added to
            // this constructor that reads named controls of the dialog must come after this call.
            InitializeComponent();
        }
    }
}
