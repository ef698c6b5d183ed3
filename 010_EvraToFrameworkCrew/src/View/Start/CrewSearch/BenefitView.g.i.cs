namespace EvraTo.Framework.Crew.View.Start.CrewSearch {
    
    
    /// <summary>
    /// BenefitView
    /// </summary>
    public partial class BenefitView : System.Windows.Controls.UserControl {
        
        public BenefitView() {
            InitializeComponent();
        }
    }
}
