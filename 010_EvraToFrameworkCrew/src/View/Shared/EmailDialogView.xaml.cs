using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Shared
{
    /// <summary>
    /// The email dialog ModuleInit registers under "Common" / "EmailDialogViewModel": recipients,
    /// subject and message, with Send and Cancel.
    /// </summary>
    public partial class EmailDialogView : UserControl
    {
        public EmailDialogView()
        {
            InitializeComponent();
        }
    }
}
