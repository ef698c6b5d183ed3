/*
 * WPF UserControl code-behind whose constructor only loads the control's XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Shared
{
    public partial class RemovePdfPagesView : UserControl
    {
        public RemovePdfPagesView()
        {
            InitializeComponent();
        }
    }
}
