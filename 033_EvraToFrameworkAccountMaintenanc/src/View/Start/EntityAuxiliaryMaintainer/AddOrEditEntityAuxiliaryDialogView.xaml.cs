namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAuxiliaryMaintainer
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for AddOrEditEntityAuxiliaryDialogView.xaml
    /// </summary>
    public partial class AddOrEditEntityAuxiliaryDialogView : UserControl
    {
        public AddOrEditEntityAuxiliaryDialogView()
        {
            // This is the only work the constructor does. The dialog's behaviour is defined
            // outside this code-behind.
            this.InitializeComponent();
        }
    }
}
