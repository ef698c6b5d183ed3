/*
 * WPF user control whose visual content is declared entirely in its XAML counterpart.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.TemplateDetail
{
    /// <summary>
    /// Interaction logic for TemplateDetailAddEditView.xaml
    /// </summary>
    public partial class TemplateDetailAddEditView : UserControl
    {
        public TemplateDetailAddEditView()
        {
            // Without this call the control renders empty.
            InitializeComponent();
        }
    }
}
