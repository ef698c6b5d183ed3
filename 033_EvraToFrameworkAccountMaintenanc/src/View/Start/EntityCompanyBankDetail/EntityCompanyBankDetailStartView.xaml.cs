namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityCompanyBankDetail
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for EntityCompanyBankDetailStartView.xaml
    /// </summary>
    public partial class EntityCompanyBankDetailStartView : UserControl
    {
        public EntityCompanyBankDetailStartView()
        {
            // InitializeComponent loads the compiled XAML for this control. Named elements and
            // bindings from the markup exist only after it runs, so any code added here must come
            // after it.
            this.InitializeComponent();
        }
    }
}
