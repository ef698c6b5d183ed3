/*
 * WPF user control code-behind whose only work is loading its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    public partial class MarlinsEnglishTabView : UserControl
    {
        public MarlinsEnglishTabView()
        {
            InitializeComponent();
        }
    }
}
