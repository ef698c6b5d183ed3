/*
 * WPF user control whose code-behind only loads its markup and adds no behavior.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CommonActions
{
    /// <summary>
    /// Interaction logic for AddEditCloneYearView.xaml
    /// </summary>
    public partial class AddEditCloneYearView : UserControl
    {
        public AddEditCloneYearView()
        {
            // Parses the XAML and assigns named elements; they are null before this call.
            InitializeComponent();
        }
    }
}
