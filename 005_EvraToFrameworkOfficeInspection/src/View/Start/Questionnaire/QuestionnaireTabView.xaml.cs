/*
 * Code-behind for a WPF user control whose layout and behavior live entirely in its paired XAML
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start.Questionnaire
{
    /// <summary>
    /// Interaction logic for QuestionnaireTabView.xaml
    /// </summary>
    public partial class QuestionnaireTabView : UserControl
    {
        public QuestionnaireTabView()
        {
            InitializeComponent();
        }
    }
}
