/*
 * WPF user control whose code only loads its XAML-defined layout, leaving all behaviour to the
 * markup and its bindings.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityPaymentChargeIndicator
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for EntityPaymentChargeIndicatorStartView.xaml
    /// </summary>
    public partial class EntityPaymentChargeIndicatorStartView : UserControl
    {
        public EntityPaymentChargeIndicatorStartView()
        {
            // Builds the control from its markup; its named elements stay null until this call has
            // run.
            this.InitializeComponent();
        }
    }
}
