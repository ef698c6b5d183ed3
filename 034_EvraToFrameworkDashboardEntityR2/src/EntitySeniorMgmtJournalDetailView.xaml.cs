/*
 * Code-behind for a WPF user control whose constructor just builds the control from its XAML
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.EntityR2R.View
{
    /// <summary>
    /// Interaction logic for EntitySeniorMgmtJournalDetailView.xaml
    /// </summary>
    public partial class EntitySeniorMgmtJournalDetailView : UserControl
    {
        public EntitySeniorMgmtJournalDetailView()
        {
            InitializeComponent();
        }
    }
}
