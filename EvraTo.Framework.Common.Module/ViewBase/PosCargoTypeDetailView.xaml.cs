/*
 * WPF user control whose constructor only loads its XAML, which holds everything it shows.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The cargo type.
    /// </summary>
    public partial class PosCargoTypeDetailView : UserControl
    {
        public PosCargoTypeDetailView()
        {
            InitializeComponent();
        }
    }
}
