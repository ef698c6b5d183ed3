/*
 * Partial code-behind class whose constructor only builds the view from its paired XAML markup.
 */
namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for ChangeStatusOfChangeDialogView.xaml
    /// </summary>
    public partial class ChangeStatusOfChangeDialogView 
    {
        public ChangeStatusOfChangeDialogView()
        {
            // Without this call, the elements declared in the XAML are never created.
            InitializeComponent();
        }
    }
}
