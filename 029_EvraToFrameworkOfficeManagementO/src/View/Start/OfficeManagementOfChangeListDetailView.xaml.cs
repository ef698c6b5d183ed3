/*
 * Code-behind for a user control whose layout is defined entirely in its XAML markup; the
 * constructor only loads that markup and adds no behavior of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for OfficeManagementOfChangeListDetailView.xaml
    /// </summary>
    public partial class OfficeManagementOfChangeListDetailView : UserControl
    {
        #region Constructor

        public OfficeManagementOfChangeListDetailView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
