using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;
using EvraTo.Framework.Resource.Common;


namespace EvraTo.Framework.ManagementOfChange.View.Start.Approve
{
    /// <summary>
    /// Interaction logic for MocChangeDetailsWizardStepView.xaml
    /// </summary>
    public partial class MocChangeDetailsWizardStepView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MocChangeDetailsWizardStepView"/> class.
        /// </summary>
        public MocChangeDetailsWizardStepView()
        {
            // Loads the markup and assigns the named fields, such as TextBoxNameOfChangee. Those
            // fields are null until this returns, so code using them must follow this call.
            this.InitializeComponent();
        }

        #endregion
    }
}
