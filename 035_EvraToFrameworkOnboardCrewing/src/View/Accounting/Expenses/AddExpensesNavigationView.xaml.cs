/*
 * Bare code-behind for a WPF view; the class only joins the XAML-generated partial half.
 */
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.Expenses
{
    /// <summary>
    /// Interaction logic for AddExpensesNavigationView.xaml
    /// </summary>
    public partial class AddExpensesNavigationView
    {
        public AddExpensesNavigationView()
        {
            // The build generates InitializeComponent from the XAML markup.
            InitializeComponent();
        }
    }
}
