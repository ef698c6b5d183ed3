/*
 * Code-behind for a WPF view whose layout lives entirely in its XAML markup; the constructor only
 * loads it.
 */
namespace EvraTo.Framework.Crew.View.Start.Personal
{
    /// <summary>
    /// Interaction logic for NextOfKinAttachmentView.xaml
    /// </summary>
    public partial class NextOfKinAttachmentView
    {
        #region Constructor

        public NextOfKinAttachmentView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
