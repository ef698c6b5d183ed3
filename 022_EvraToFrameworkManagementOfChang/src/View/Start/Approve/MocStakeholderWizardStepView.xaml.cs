using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;
using EvraTo.Framework.Resource.Common;


namespace EvraTo.Framework.ManagementOfChange.View.Start.Approve
{
    /// <summary>
    /// Interaction logic for MocStakeholderWizardStepView.xaml
    /// </summary>
    public partial class MocStakeholderWizardStepView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MocStakeholderWizardStepView"/> class.
        /// </summary>
        public MocStakeholderWizardStepView()
        {
            // Loads the markup. The two approve-status radio buttons have no GroupName, so WPF
            // groups them by their shared StackPanel and they stay mutually exclusive.
            this.InitializeComponent();
        }
        #endregion
    }
}
