/*
 * Code-behind for the seniority add, edit or clone year view; the constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.Seniority
{
    /// <summary>
    /// Interaction logic for SeniorityAddEditCloneYearView.xaml
    /// </summary>
    public partial class SeniorityAddEditCloneYearView : UserControl
    {
        public SeniorityAddEditCloneYearView()
        {
            InitializeComponent();
        }
    }
}
