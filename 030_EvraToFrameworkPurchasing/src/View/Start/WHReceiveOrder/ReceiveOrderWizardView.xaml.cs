using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.WHReceiveOrder
{
    /// <summary>
    /// Interaction logic for ReceiveOrderWizardView.xaml
    /// </summary>
    public partial class ReceiveOrderWizardView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the ReceiveOrderWizardView class.
        /// </summary>
        public ReceiveOrderWizardView( )
        {
            // The wizard steps come from the VWizardControl in the XAML; this view adds no logic
            // of its own.
            InitializeComponent();
        }

        #endregion
        
    }
}
