/*
 * Code-behind whose constructor only loads the dispatch-direct wizard view's XAML-defined layout.
 */
#region Using Directives

using System.Windows;

using EvraTo.Framework.Resource.Controls;

#endregion Using Directives.

namespace EvraTo.Framework.Purchasing.View.Start
{
    /// <summary>
    /// Interaction logic for DispatchDirectWizardView.xaml
    /// </summary>
    public partial class DispatchDirectWizardView
    {

        public DispatchDirectWizardView()
        {
            // Builds and connects the elements declared in the paired XAML.
            InitializeComponent();
        }
    }
}
