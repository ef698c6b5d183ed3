/*
 * WPF code-behind for a user control. Its constructor only builds the control from its XAML markup
 * and holds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisation;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AwaitingFinalisation
{
    /// <summary>
    /// Interaction logic for AwaitingFinalisationTabView.xaml
    /// </summary>
    public partial class AwaitingFinalisationTabView : UserControl
    {
        public AwaitingFinalisationTabView()
        {
            // Loads the paired XAML and connects its named elements; it must run before any of
            // those elements is used.
            InitializeComponent();
        }

    }

}
