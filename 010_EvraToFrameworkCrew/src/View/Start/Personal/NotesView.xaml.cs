/*
 * Code-behind for a WPF view whose only work is loading its XAML layout in the constructor.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Personal
{
    /// <summary>
    /// Interaction logic for NotesView.xaml
    /// </summary>
    public partial class NotesView
    {
        #region Constructor

        public NotesView()
        {
            // Has to run before any code touches the markup's named elements, which are not
            // created until then.
            InitializeComponent();
        }

        #endregion
    }
}
