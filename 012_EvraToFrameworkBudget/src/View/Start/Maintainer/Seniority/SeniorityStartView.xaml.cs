/*
 * Code-behind for the seniority maintainer's start view; the constructor only loads its
 * XAML-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.Seniority
{
    /// <summary>
    /// Interaction logic for SeniorityStartView.xaml
    /// </summary>
    public partial class SeniorityStartView : UserControl
    {
        public SeniorityStartView()
        {
            InitializeComponent();
        }
    }
}
