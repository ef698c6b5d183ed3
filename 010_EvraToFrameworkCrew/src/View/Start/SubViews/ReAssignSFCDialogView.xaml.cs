/*
 * WPF user control code-behind; the constructor loads the XAML markup and defines no other
 * behaviour.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for ReAssignSFCDialogView.xaml
    /// </summary>
    public partial class ReAssignSFCDialogView : UserControl
    {
        public ReAssignSFCDialogView()
        {
            this.InitializeComponent();
        }
    }
}
