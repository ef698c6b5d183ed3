/*
 * Code-behind for a WPF user control that adds no behaviour of its own; the constructor only
 * builds the content declared in its XAML.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditEformTemplateView.xaml
    /// </summary>
    public partial class AddEditEformTemplateView : UserControl
    {
        public AddEditEformTemplateView()
        {
            InitializeComponent();
        }
    }
}
