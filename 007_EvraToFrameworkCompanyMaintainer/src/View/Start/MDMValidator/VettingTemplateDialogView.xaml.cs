/*
 * Code-behind for a WPF user control whose constructor only loads the content declared in its
 * XAML.
 */
using EvraTo.Framework.Resource.Controls;
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator
{
    /// <summary>
    /// Interaction logic for VettingTemplateDialogView.xaml
    /// </summary>
    public partial class VettingTemplateDialogView : UserControl
    {
        public VettingTemplateDialogView()
        {
            // Without this generated call the control would show none of its markup.
            InitializeComponent();
        }
    }
}
