/*
 * Code-behind for a WPF user control; all its content and behavior come from the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    public partial class NavItemView : UserControl
    {

        /// <summary>
        /// Contructor
        /// </summary>
        public NavItemView()
        {
            InitializeComponent();
        }
    }
}
