namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    #region Using Directives

    using System.Windows;
    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for HazardGeneralTabView.xaml
    /// </summary>
    public partial class HazardGeneralTabView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="HazardGeneralTabView"/> class.
        /// </summary>
        public HazardGeneralTabView()
        {
            // Builds the hazard text boxes, the manual and safety card grids, and the same
            // six-column risk matrix. The two grids share the spare height equally.
            InitializeComponent();
        }

        #endregion
    }
}
