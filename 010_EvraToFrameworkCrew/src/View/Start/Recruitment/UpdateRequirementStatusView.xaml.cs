#region Namespace
using System.Windows.Controls;
#endregion Namespace

namespace EvraTo.Framework.Crew.View.Start.Recruitment
{
    /// <summary>
    /// Interaction logic for UpdateRequirementStatusView.xaml
    /// </summary>
    public partial class UpdateRequirementStatusView : UserControl
    {
        #region Constructor

        /// <summary>
        /// initializes a new instance of Update Requirement Status view
        /// </summary>
        public UpdateRequirementStatusView()
        {
            // InitializeComponent builds the XAML tree, so named controls such as ComboBoxStatus
            // and TextBoxCancelNotes are null until this call returns.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
