/*
 * WPF user control code-behind that adds no logic beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    public partial class AddEditMarlinsEnglishDialogView : UserControl
    {
        public AddEditMarlinsEnglishDialogView()
        {
            InitializeComponent();
        }
    }
}
