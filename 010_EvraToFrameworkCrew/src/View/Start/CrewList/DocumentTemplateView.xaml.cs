/*
 * Code-behind for a WPF user control with no logic beyond building its XAML content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    ///  Interaction logic for DocumentTemplateView.xaml
    /// </summary>
    public partial class DocumentTemplateView : UserControl
    {
        #region Constructor

        public DocumentTemplateView()
        {
            // Creates and wires up the XAML-defined elements for this instance.
            InitializeComponent();
        }

        #endregion
    }
}
