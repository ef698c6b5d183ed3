/*
 * Code-behind for a WPF user control that only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityRollAndClear
{
    public partial class EntityRollNClearStartView : UserControl
    {
        public EntityRollNClearStartView()
        {
            // Builds the visual tree from the compiled XAML before the control is used.
            InitializeComponent();
        }
    }
}
