using System.Windows.Controls;
using System.Windows.Input;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    public partial class PoolConfigureTabView : UserControl
    {
        public PoolConfigureTabView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marks Backspace as handled in the tunnelling preview, so the control never receives it;
        /// every other key passes through unchanged.
        /// </summary>
        private void ComboBoxSelectVisa_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Check if the key pressed is the backspace key
            if (e.Key == Key.Back)
            {
                // Set the Handled property to true to prevent further processing of the backspace event
                e.Handled = true;
            }
        }
    }
}
