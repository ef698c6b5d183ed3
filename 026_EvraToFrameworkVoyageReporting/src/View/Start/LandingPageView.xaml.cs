/*
 * Code-behind for a WPF user control; it only loads the layout declared in its XAML when an
 * instance is created.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls.RibbonView;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start
{
    /// <summary>
    /// Interaction logic for LandingPageView.xaml
    /// </summary>
    public partial class LandingPageView: UserControl
    {
        public LandingPageView()
        {
            // Builds the markup-defined content; before this call the control is empty.
            InitializeComponent();
        }
    }
}
