namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    #region Using Directives
    using System.Windows.Controls;
    #endregion
    /// <summary>
    /// Interaction logic for CloseTabView.xaml
    /// </summary>
    public partial class CloseTabView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CloseTabView"/> class.
        /// </summary>
        public CloseTabView()
        {
            // InitializeComponent loads the paired XAML and assigns the named fields, so those
            // fields stay null until it returns. Keep any code that touches them below this call.
            InitializeComponent();
        }
        #endregion
    }
}
