/*
 * Code-behind that only loads this user control's XAML layout through InitializeComponent; no
 * other behaviour.
 */
namespace EvraTo.Framework.Crew.View.Start.Personal
{
    using System.Windows.Controls;

    public partial class BenefitsAttachmentDetailsView : UserControl
    {
        public BenefitsAttachmentDetailsView()
        {
            this.InitializeComponent();
        }
    }
}
