/*
 * Code-behind for a WPF user control with no logic of its own; its constructor only loads the
 * content defined in XAML.
 */
using System.Diagnostics.CodeAnalysis;

using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Interaction logic for HtmlViewEformTemplateView.xaml
    /// </summary>
    public partial class HtmlViewEformTemplateView : UserControl
    {
        public HtmlViewEformTemplateView()
        {
            InitializeComponent();
        }
    }
}
