using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for ConditionOfServiceDialogView.xaml
    /// </summary>
    public partial class ConditionOfServiceDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ConditionOfServiceDialogView()
        {
            // Builds the visual tree declared in XAML; any constructor code that uses named
            // elements belongs after it.
            InitializeComponent();
        }

        #endregion  
    }
}
