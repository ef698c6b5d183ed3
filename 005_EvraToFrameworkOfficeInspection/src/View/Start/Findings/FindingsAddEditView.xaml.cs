/*
 * Code-behind for the findings add/edit user control; construction only loads its XAML layout,
 * with no further logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start.Findings
{
    /// <summary>
    /// Interaction logic for FindingsAddEditView.xaml
    /// </summary>
    public partial class FindingsAddEditView : UserControl
    {
        public FindingsAddEditView()
        {
            InitializeComponent();
        }
    }
}
