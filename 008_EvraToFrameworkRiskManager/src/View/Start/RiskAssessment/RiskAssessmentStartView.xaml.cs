/*
 * Code-behind for a WPF user control whose constructor only loads its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment
{
    public partial class RiskAssessmentStartView : UserControl
    {
        #region "UI Events Region"
        public RiskAssessmentStartView()
        {
            this.InitializeComponent();            
        }
        #endregion
    }
}
