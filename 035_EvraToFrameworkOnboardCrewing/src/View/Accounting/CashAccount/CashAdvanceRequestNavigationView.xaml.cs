/*
 * Code-behind for a WPF view with no logic of its own; the markup defines everything shown.
 */
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.CashAccount
{
    /// <summary>
    /// Interaction logic for CashAdvanceRequestNavigationView.xaml
    /// </summary>
    public partial class CashAdvanceRequestNavigationView
    {
        public CashAdvanceRequestNavigationView()
        {
            // Loads the XAML and assigns its named elements, which are null before this call.
            InitializeComponent();
        }
    }
}
