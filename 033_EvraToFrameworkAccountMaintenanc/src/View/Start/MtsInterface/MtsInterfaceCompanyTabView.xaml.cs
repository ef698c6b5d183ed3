/*
 * Code-behind for a WPF user control that adds no behaviour beyond building the content declared
 * in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MtsInterface
{
    /// <summary>
    /// Interaction logic for MtsInterfaceCompanyTabView
    /// </summary>
    public partial class MtsInterfaceCompanyTabView : UserControl
    {
        #region Constructor
        public MtsInterfaceCompanyTabView()
        {
            // Must run in the constructor so the XAML-named elements exist before anything uses
            // them.
            this.InitializeComponent();
        }
        #endregion
    }
}
