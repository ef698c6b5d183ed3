/*
 * Code-behind whose constructor creates the controls declared in the matching XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    public partial class AttributeDialogView : UserControl
    {
        public AttributeDialogView()
        {
            InitializeComponent();
        }
    }
}
