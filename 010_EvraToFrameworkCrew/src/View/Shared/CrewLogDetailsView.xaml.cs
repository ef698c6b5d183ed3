/*
 * Partial WPF UserControl class whose only logic is loading the element tree declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Shared
{
    public partial class CrewLogDetailsView : UserControl
    {
        public CrewLogDetailsView()
        {
            // Named XAML elements remain null until this call runs.
            InitializeComponent();
        }
    }
}
