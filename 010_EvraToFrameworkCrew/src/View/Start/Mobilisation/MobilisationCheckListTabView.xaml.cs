/*
 * Code-behind whose sole job is loading the control's XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Mobilisation
{
    public partial class MobilisationCheckListTabView : UserControl
    {
        public MobilisationCheckListTabView()
        {
            // The build generates this method from the XAML.
            InitializeComponent();
        }
    }
}
