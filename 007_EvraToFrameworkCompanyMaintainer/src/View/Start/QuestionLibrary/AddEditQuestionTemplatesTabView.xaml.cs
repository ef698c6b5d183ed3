/*
 * WPF user control code-behind with no logic of its own; everything shown comes from the
 * associated XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.QuestionLibrary
{
    /// <summary>
    /// Interaction logic for AddEditQuestionTemplatesTabView.xaml
    /// </summary>
    public partial class AddEditQuestionTemplatesTabView : UserControl
    {
        public AddEditQuestionTemplatesTabView()
        {
            // Parses the XAML and attaches its named elements to fields.
            InitializeComponent();
        }
    }
}
