/*
 * Code-behind for a WPF view with no logic of its own; everything shown comes from the paired
 * XAML.
 */
using System.Windows;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.CashAccount
{
    /// <summary>
    /// Interaction logic for CashAccountDetailsTabView.xaml
    /// </summary>
    public partial class CashAccountDetailsTabView
    {
        public CashAccountDetailsTabView()
        {
            // Builds the element tree declared in the XAML.
            InitializeComponent();
        }
    }
}
