/*
 * Code-behind for a WPF user control whose constructor only builds its XAML-defined layout, with
 * no state or logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    /// Interaction logic for LineUpStartView.xaml
    /// </summary>
    public partial class LineUpStartView : UserControl
    {
        #region Constructor
        public LineUpStartView()
        {
            // Builds the visual tree from the XAML markup; without this call the control stays
            // empty.
            InitializeComponent();
        }
        #endregion
    }
}
