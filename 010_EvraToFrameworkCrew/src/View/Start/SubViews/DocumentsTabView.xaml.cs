namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    ///     Interaction logic for DocumentsTabView.xaml
    /// </summary>
    public partial class DocumentsTabView : UserControl
    {
        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="DocumentsTabView" /> class.
        /// </summary>
        public DocumentsTabView()
        {
            // The XAML defines TabControlDocuments without any tab items. Anything that adds tabs
            // to it must run after InitializeComponent, or the field is null.
            this.InitializeComponent();
        }

        #endregion
    }
}
