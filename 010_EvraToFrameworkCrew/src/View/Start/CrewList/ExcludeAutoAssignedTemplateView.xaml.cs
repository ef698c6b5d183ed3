/*
 * WPF user control code-behind whose constructor only loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    ///  Interaction logic for ExcludeAutoAssignedTemplateView.xaml
    /// </summary>
    public partial class ExcludeAutoAssignedTemplateView : UserControl
    {
        #region Constructor

        public ExcludeAutoAssignedTemplateView()
        {
            // Without this call the control shows no content.
            InitializeComponent();
        }

        #endregion
    }
}
