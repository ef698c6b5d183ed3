/*
 * WPF dialog user control; the class holds no state or handlers, only construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    /// <summary>
    /// Interaction logic for SelectSeafarerDialogView.xaml
    /// </summary>
    public partial class SelectSeafarerDialogView : UserControl
    {
        public SelectSeafarerDialogView()
        {
            // Loads the XAML; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
