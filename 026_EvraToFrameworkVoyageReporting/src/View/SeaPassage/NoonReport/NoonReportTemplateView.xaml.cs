/*
 * Code-behind for a WPF user control with no logic of its own: the constructor only loads the
 * layout and named elements defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonReportTemplateView.xaml
    /// </summary>
    public partial class NoonReportTemplateView : UserControl
    {
        #region :: Properties ::

        #endregion

        #region :: Constructor ::
        public NoonReportTemplateView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
