using System.Windows.Controls;

namespace EvraTo.Framework.DundasBI.View.Start
{
    /// <summary>
    /// Interaction logic for StartItemView.xaml
    /// </summary>
    public partial class StartItemView : UserControl
    {
        /// <summary>
        /// Layout only; the header and detail presenter carry no code-behind logic.
        /// </summary>
        public StartItemView()
        {
            InitializeComponent();
        }
    }
}
