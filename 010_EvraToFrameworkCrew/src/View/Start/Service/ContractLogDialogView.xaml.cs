using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for ContractLogDialogView.xaml
    /// </summary>
    public partial class ContractLogDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ContractLogDialogView()
        {
            // Loads the markup for this dialog; named elements stay null until this call has run.
            InitializeComponent();
        }

        #endregion  
    }
}
