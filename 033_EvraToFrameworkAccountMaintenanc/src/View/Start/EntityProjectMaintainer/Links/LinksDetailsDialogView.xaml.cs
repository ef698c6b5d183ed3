/*
 * WPF user control code-behind that adds no behaviour beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer.Links
{
    public partial class LinksDetailsDialogView : UserControl
    {
        #region Constructor

        public LinksDetailsDialogView()
        {
            // Builds the element tree declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }

        #endregion
    }
}
