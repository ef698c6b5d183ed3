/*
 * WPF user control whose layout lives entirely in its paired XAML markup, with no behaviour added
 * in code.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Mobilisation
{
    /// <summary>
    /// Interaction logic for AddEditJoiningBriefingView.xaml
    /// </summary>
    public partial class AddEditJoiningBriefingView : UserControl
    {
        #region Constructor

        public AddEditJoiningBriefingView()
        {
            // Builds the element tree declared in that markup for this instance.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
