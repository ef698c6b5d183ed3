/*
 * Partial view class whose only code is a constructor that loads its XAML layout.
 */
namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    /// Interaction logic for UpdateOnsignersPlanToJoinDialogView.xaml
    /// </summary>
    public partial class UpdateOnsignersPlanToJoinDialogView
    {
        public UpdateOnsignersPlanToJoinDialogView()
        {
            // Creates the markup's elements and assigns its named fields.
            InitializeComponent();
        }
    }
}
