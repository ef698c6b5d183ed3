namespace EvraTo.Framework.RiskManager.View.Start.VesselRiskAssessment
{
    using System.Windows;
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;

    /// <summary>
    /// Interaction logic for VesselRiskAssessmentDialogView.xaml
    /// </summary>
    public partial class VesselRiskAssessmentDialogView : UserControl
    {
        #region Public Members

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselRiskAssessmentDialogView"/> class.
        /// </summary>    
        public VesselRiskAssessmentDialogView()
        {
            // This view is registered under "VesselRiskAssessmentDialogView" together with
            // VesselRiskAssessmentDialogViewModel. Its bindings depend on that pairing.
            this.InitializeComponent();
        }
        #endregion
    }
}
