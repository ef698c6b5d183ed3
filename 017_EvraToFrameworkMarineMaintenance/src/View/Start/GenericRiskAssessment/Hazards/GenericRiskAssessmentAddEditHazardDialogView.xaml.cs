namespace EvraTo.Framework.MarineMaintenance.View.Start.GenericRiskAssessment.Hazards
{
    /// <summary>
    /// Interaction logic for GenericRiskAssessmentAddEditHazardDialogView.xaml
    /// </summary>
    public partial class GenericRiskAssessmentAddEditHazardDialogView
    {
        #region << Constructors >>

        /// <summary>
        /// Constructor
        /// </summary>
        public GenericRiskAssessmentAddEditHazardDialogView()
        {
            //Init Components
            InitializeComponent();
        }
        #endregion

    }
}
