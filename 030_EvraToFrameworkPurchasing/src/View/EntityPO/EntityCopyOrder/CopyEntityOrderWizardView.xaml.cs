/*
 * A WPF user control whose constructor only loads the XAML that defines it.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EntityCopyOrder
{
    /// <summary>
    /// Interaction logic for CopyEntityOrderWizardView.xaml
    /// </summary>
    public partial class CopyEntityOrderWizardView : UserControl
    {
        public CopyEntityOrderWizardView()
        {
            // Nothing declared in the XAML appears until this runs.
            InitializeComponent();
        }
    }
}
