/*
 * WPF user control code-behind whose constructor only loads the content declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for LinkedServiceDetailsView.xaml
    /// </summary>
    public partial class LinkedServiceDetailsView : UserControl
    {
        public LinkedServiceDetailsView()
        {
            // Skipping this call leaves the control empty.
            InitializeComponent();
        }
    }
}
