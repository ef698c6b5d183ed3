namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    ///     Interaction logic for MobilisationTabView.xaml
    /// </summary>
    public partial class MobilisationTabView : UserControl
    {
        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="MobilisationTabView" /> class.
        /// </summary>
        public MobilisationTabView()
        {
            // RadTabMobilisation is declared empty in the XAML. Code that adds tabs must wait for
            // InitializeComponent, which is what assigns this field.
            this.InitializeComponent();
        }

        #endregion
    }
}
