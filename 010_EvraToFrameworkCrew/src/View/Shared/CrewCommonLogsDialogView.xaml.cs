/*
 * Code-behind for a WPF UserControl; constructing it only loads the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Shared
{
    public partial class CrewCommonLogsDialogView : UserControl
    {
        public CrewCommonLogsDialogView()
        {
            InitializeComponent();
        }
    }
}
