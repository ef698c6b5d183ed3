/*
 * WPF user control defined by its XAML; this partial class supplies just the constructor.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.QuestionLibrary
{
    /// <summary>
    /// Interaction logic for QuestionLibraryView.xaml
    /// </summary>
    public partial class QuestionLibraryView : UserControl
    {
        public QuestionLibraryView()
        {
            // Loads the markup into this control.
            InitializeComponent();
        }
    }
}
