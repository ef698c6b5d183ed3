using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.LandingForms
{
    /// <summary>
    /// This class has logic only for interaction between controls.
    /// </summary>
    /// <remarks>
    /// No business logic should be put here.
    /// </remarks>
    public partial class ProcLandingFormTabView : UserControl
    {
        #region Public Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcLandingFormTabView"/> class.
        /// </summary>
        public ProcLandingFormTabView()
        {
            // Loads the busy indicator and landing form grid; any later access to these named
            // elements must follow this call.
            InitializeComponent();
        }
        #endregion
    }
}
