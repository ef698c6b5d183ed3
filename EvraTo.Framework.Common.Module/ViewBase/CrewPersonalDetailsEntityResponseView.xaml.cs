/*
 * Code-behind holding only the constructor; all layout and bindings of the control come from its
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The seafarer's personal details.
    /// </summary>
    public partial class CrewPersonalDetailsEntityResponseView : UserControl
    {
        public CrewPersonalDetailsEntityResponseView()
        {
            InitializeComponent();
        }
    }
}
