/*
 * Code-behind for a WPF UserControl whose visual elements are all declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Shared
{
    public partial class CrewConfirmationAlertDialog : UserControl
    {
        public CrewConfirmationAlertDialog()
        {
            // Builds the markup tree; without this call the control stays empty.
            InitializeComponent();
        }
    }
}
