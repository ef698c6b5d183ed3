/*
 * A code-behind for the validation template list start view. Its constructor only loads the
 * matching XAML through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.ValidationTemplate
{
    /// <summary>
    /// Interaction logic for ValidationTemplateListStartView.xaml
    /// </summary>
    public partial class ValidationTemplateListStartView : UserControl
    {
        public ValidationTemplateListStartView()
        {
            InitializeComponent();
        }
    }
}
