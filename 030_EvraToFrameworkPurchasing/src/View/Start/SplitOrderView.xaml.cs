/*
 * WPF user control with no code-behind logic beyond loading its XAML markup in the constructor.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    public partial class SplitOrderView : UserControl
    {

        /// <summary>
        /// Contructor
        /// </summary>
        public SplitOrderView()
        {
            InitializeComponent();
        }
    }
}
