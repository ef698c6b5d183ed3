/*
 * Backs a WPF viewer control whose constructor only loads its XAML layout, so the markup supplies
 * all its content.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Interaction logic for ViewEformTemplateView.xaml
    /// </summary>
    public partial class ViewEformTemplateView : UserControl
    {
        public ViewEformTemplateView()
        {
            // Builds the element tree from XAML; named children are null until this call runs.
            InitializeComponent();
        }
    }
}
