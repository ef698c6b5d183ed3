/*
 * Code-behind for a WPF user control that only loads its XAML-defined layout on construction and
 * keeps no state of its own.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace EvraTo.Framework.VoyageReporting.View.Start
{
    /// <summary>
    /// Interaction logic for ActivityDetailsView.xaml
    /// </summary>
    public partial class ActivityDetailsView : UserControl
    {
        public ActivityDetailsView()
        {
            InitializeComponent();
        }
    }
}
