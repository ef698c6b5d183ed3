/*
 * Code-behind for the reminder-mail dialog, which only loads its XAML; ModuleInit registers it
 * with SendCustomReminderMailDialogViewModel.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Replication.View
{
    /// <summary>
    /// Interaction logic for SendCustomReminderMailDialogView.xaml
    /// </summary>
    public partial class SendCustomReminderMailDialogView : UserControl
    {
        public SendCustomReminderMailDialogView()
        {
            InitializeComponent();
        }
    }
}
