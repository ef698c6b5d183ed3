/*
 * WPF user control whose content is defined wholly by its XAML markup; the code-behind adds no
 * logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer.AddEditTemplate
{
    /// <summary>
    /// Interaction logic for InspectionAddEditTemplateView.xaml
    /// </summary>
    public partial class InspectionAddEditTemplateView : UserControl
    {
        #region Constructor

        public InspectionAddEditTemplateView()
        {
            // Builds the control's visual tree from the XAML; without this call the control would
            // show nothing.
            this.InitializeComponent();
        }
        #endregion
    }
}
