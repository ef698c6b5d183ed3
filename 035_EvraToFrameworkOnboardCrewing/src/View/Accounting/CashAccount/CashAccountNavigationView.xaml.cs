/*
 * Code-behind for a WPF navigation view whose layout and behaviour live entirely in its XAML.
 */
using System.Windows;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.CashAccount
{
    /// <summary>
    /// Interaction logic for CashAccountNavigationView.xaml
    /// </summary>
    public partial class CashAccountNavigationView
    {
        public CashAccountNavigationView()
        {
            // Named elements from the markup stay null until this call loads the XAML.
            InitializeComponent();
        }
    }
}
