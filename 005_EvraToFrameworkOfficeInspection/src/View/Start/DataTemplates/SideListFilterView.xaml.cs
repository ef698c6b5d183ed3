/*
 * Code-behind for the side-list filter user control, which only loads its XAML-defined layout when
 * it is constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start.DataTemplates
{
    /// <summary>
    /// Interaction logic for SideListFilterView.xaml
    /// </summary>
    public partial class SideListFilterView : UserControl
    {
        #region Constructor
        public SideListFilterView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
