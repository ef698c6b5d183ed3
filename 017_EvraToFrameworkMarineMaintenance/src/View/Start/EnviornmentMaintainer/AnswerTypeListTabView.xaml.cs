/*
 * WPF user control whose code-behind does nothing except build its layout from XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer
{
    /// <summary>
    /// Interaction logic for AnswerTypeListTabView.xaml
    /// </summary>
    public partial class AnswerTypeListTabView : UserControl
    {
        public AnswerTypeListTabView()
        {
            
            // Loads the paired markup and wires its named elements onto this instance.
            InitializeComponent();
        }
    }
}
