using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    /// <summary>
    /// Interaction logic for StartView.xml
    /// </summary>
    public partial class StartView : UserControl
    {
        /// <summary>
        /// Contructor
        /// </summary>
        public StartView()
        {
            // Creates the ribbon and the nested StartItemsView and StartItemView children declared
            // in XAML.
            InitializeComponent();
        }
    }
}
