/*
 * WPF user control whose constructor only loads its XAML markup, so all layout lives there.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer
{
    public partial class PortAgencyAddEditCloneYearView : UserControl
    {
        public PortAgencyAddEditCloneYearView()
        {
            this.InitializeComponent();
        }
    }
}
