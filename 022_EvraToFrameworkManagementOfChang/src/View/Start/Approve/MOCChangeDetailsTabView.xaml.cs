/*
 * Code-behind for a WPF user control whose content is defined entirely in its XAML; it adds no
 * behavior beyond loading that markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;
using EvraTo.Framework.Resource.Common;
using EvraTo.Framework.Resource.Converter;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Approve
{
    /// <summary>
    /// Interaction logic for MOCChangeDetailsTabView.xaml
    /// </summary>
    public partial class MOCChangeDetailsTabView : UserControl
    {
        #region Constructor

        public MOCChangeDetailsTabView()
        {
            // Loads the compiled XAML and connects its named elements; without this call the
            // control renders empty.
            this.InitializeComponent();
        }
        #endregion
    }
}
