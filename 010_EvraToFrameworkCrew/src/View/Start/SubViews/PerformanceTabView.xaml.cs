namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    ///     Interaction logic for PerformanceTabView.xaml
    /// </summary>
    public partial class PerformanceTabView : UserControl
    {
        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="PerformanceTabView" /> class.
        /// </summary>
        public PerformanceTabView()
        {
            // TabControlPerformanceDetail is declared with no items. Any tabs must be added after
            // InitializeComponent has run, because the field is null before then.
            this.InitializeComponent();
        }

        #endregion
    }
}
