/*
 * A WPF user control whose code only builds the layout declared in its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer.NonCBM
{
    /// <summary>
    /// Interaction logic for NonConditionBasedJobsMaintainerView.xaml
    /// </summary>
    public partial class NonConditionBasedJobsMaintainerView : UserControl
    {
        public NonConditionBasedJobsMaintainerView()
        {
            // Builds the element tree from the matching XAML; without it the control shows
            // nothing.
            InitializeComponent();
        }
    }
}
