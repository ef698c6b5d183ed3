/*
 * Code-behind for a WPF user control whose constructor only calls InitializeComponent, which
 * parses the paired XAML and creates the elements declared there.
 */
using GalaSoft.MvvmLight;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets
{
    /// <summary>
    /// Interaction logic for SelectVesselView.xaml
    /// </summary>
    public partial class SelectVesselView : UserControl
    {
        public SelectVesselView()
        {
            InitializeComponent();
        }
    }
}
