namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    ///     Interaction logic for BankingTabView.xaml
    /// </summary>
    public partial class BankingTabView : UserControl
    {
        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="BankingTabView" /> class.
        /// </summary>
        public BankingTabView()
        {
            // TabControlBankingDetail is declared with no tab items. It can only be reached after
            // InitializeComponent, because the field is null until then.
            this.InitializeComponent();
        }

        #endregion
    }
}
