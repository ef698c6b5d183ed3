/*
 * WPF user control whose code-behind adds nothing beyond loading the layout declared in its XAML.
 */
namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ExperienceMatrixView.xaml
    /// </summary>
    public partial class ExperienceMatrixView : UserControl
    {
        public ExperienceMatrixView()
        {
            this.InitializeComponent();
        }
    }
}
