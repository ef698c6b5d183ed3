namespace EvraTo.Framework.Purchasing.View.Start.VChatTab
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ProcVChatsTabView.xaml
    /// </summary>
    public partial class ProcVChatsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcVChatsTabView"/> class.
        /// </summary>
        public ProcVChatsTabView()
        {
            // InitializeComponent loads the XAML; the view defines only an empty Grid, so there
            // are no named elements to use afterwards.
            InitializeComponent();
        }
    }
}
