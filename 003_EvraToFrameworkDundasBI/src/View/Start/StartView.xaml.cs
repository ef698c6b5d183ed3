using System.Windows.Controls;

namespace EvraTo.Framework.DundasBI.View.Start
{
    /// <summary>
    /// Interaction logic for StartView.xaml
    /// </summary>
    public partial class StartView : UserControl
    {
        /// <summary>
        /// Hosts DundasBIView, whose DataContext is bound to ShipsureBi.
        /// </summary>
        public StartView()
        {
            InitializeComponent();
        }
    }
}
