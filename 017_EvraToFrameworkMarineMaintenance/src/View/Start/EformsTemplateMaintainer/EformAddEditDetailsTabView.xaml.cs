/*
 * Code-behind for a WPF user control whose only work is building the element tree declared in its
 * XAML markup when it is constructed.
 */
using System.Diagnostics.CodeAnalysis;

using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Interaction logic for EformAddEditDetailsTabView.xaml
    /// </summary>
    public partial class EformAddEditDetailsTabView : UserControl
    {
        public EformAddEditDetailsTabView()
        {
            InitializeComponent();
        }
    }
}
