/*
 * Code-behind for a WPF user control whose constructor only loads its markup; the class defines no
 * handlers or fields.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for FindingsDetailView.xaml
    /// </summary>
    public partial class FindingsDetailView : UserControl
    {
        public FindingsDetailView()
        {
            InitializeComponent();
        }
    }
}
