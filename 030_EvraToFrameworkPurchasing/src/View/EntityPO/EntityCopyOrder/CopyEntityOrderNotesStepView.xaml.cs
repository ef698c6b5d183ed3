using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EntityCopyOrder
{
    /// <summary>
    /// The copy order wizard's notes step: the view of CopyEntityOrderNotesStepViewModel (its name
    /// pair), which shows the step through the notes view of the first commit
    /// (CopyEntityOrderNotesStepViewModel.xaml).
    /// </summary>
    public partial class CopyEntityOrderNotesStepView : UserControl
    {
        public CopyEntityOrderNotesStepView()
        {
            InitializeComponent();
        }
    }
}
