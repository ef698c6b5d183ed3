/*
 * Code-behind for a WPF user control whose content comes only from its XAML; constructing it just
 * loads that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer.AddEditTemplate
{
    /// <summary>
    /// Interaction logic for InspectionTemplateAuditLogTabView.xaml
    /// </summary>
    public partial class InspectionTemplateAuditLogTabView : UserControl
    {
        #region Constructor

        public InspectionTemplateAuditLogTabView()
        {
            // Any code added to this constructor that touches named XAML elements must come after
            // this call, since those fields are set here.
            this.InitializeComponent();
        }
        #endregion
    }
}
