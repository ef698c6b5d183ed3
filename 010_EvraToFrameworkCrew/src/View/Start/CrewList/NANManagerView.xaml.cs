/*
 * Code-behind for a XAML view whose constructor only builds the markup-defined content and adds no
 * logic.
 */
using System.Windows.Controls;
using EvraTo.Framework.Resource.Common;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for NANManagerView.xaml
    /// </summary>
    public partial class NANManagerView
    {
        public NANManagerView()
        {
            // Loads the element tree from the XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
