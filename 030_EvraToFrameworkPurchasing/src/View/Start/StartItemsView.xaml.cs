/*
 * Constructor-only code-behind for a WPF user control, which loads the control's XAML-defined
 * element tree.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    public partial class StartItemsView : UserControl
    {

        /// <summary>
        /// Contructor
        /// </summary>
        public StartItemsView()
        {
            InitializeComponent();
        }

    }
}
