/*
 * WPF user control whose code-behind does nothing but load its XAML layout when it is constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    /// Interaction logic for CrewLetterTemplatePreviewView.xaml
    /// </summary>
    public partial class CrewLetterTemplatePreviewView : UserControl
    {
        public CrewLetterTemplatePreviewView()
        {
            // Builds the elements declared in XAML, so none exist until this call runs.
            InitializeComponent();
        }
    }
}
