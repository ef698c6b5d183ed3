namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    ///     Interaction logic for OtherTabView.xaml
    /// </summary>
    public partial class OtherTabView : UserControl
    {
        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="OtherTabView" /> class.
        /// </summary>
        public OtherTabView()
        {
            // The XAML names the tab control RadTabControlPersonal, so look for it by that name.
            // It is null until InitializeComponent runs.
            this.InitializeComponent();
        }

        #endregion
    }
}
