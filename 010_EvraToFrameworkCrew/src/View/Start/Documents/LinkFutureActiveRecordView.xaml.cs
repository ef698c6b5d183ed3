using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// Interaction logic for LinkFutureActiveRecordView.xaml
    /// </summary>

    public partial class LinkFutureActiveRecordView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LinkFutureActiveRecordView"/> class.
        /// </summary>
        public LinkFutureActiveRecordView()
        {
            // Builds the overlapping record picker; selection and cancel buttons are declared in
            // XAML, with no handlers here.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
