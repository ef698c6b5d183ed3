/*
 * WPF user control code-behind with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    public partial class CopyOrderView : UserControl
    {

        /// <summary>
        /// Contructor
        /// </summary>
        public CopyOrderView()
        {
            // Loads the XAML markup; named elements stay null until this runs.
            InitializeComponent();
        }

    }
}
