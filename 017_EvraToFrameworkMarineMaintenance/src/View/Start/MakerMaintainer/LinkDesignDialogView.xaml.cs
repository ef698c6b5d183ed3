/*
 * WPF user control that only loads its XAML layout and carries no extra behavior.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    public partial class LinkDesignDialogView : UserControl
    {
        #region Constructor
        public LinkDesignDialogView()
        {
            // Without this call none of the XAML-declared content would appear.
            InitializeComponent();
        }
        #endregion
    }
}
