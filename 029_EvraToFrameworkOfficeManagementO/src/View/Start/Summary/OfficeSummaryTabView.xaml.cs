/*
 * User control code-behind with no logic of its own; it only loads the element tree described by
 * its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Summary;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Summary
{
    /// <summary>
    /// Interaction logic for OfficeSummaryTabView.xaml
    /// </summary>
    public partial class OfficeSummaryTabView : UserControl
    {
        public OfficeSummaryTabView()
        {
            // Creates the XAML-defined elements before they are used.
            InitializeComponent();
        }
    }
}
