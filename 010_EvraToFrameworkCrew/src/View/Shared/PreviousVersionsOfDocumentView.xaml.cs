/*
 * Code-behind for a WPF UserControl that only loads its XAML markup when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Shared
{
    public partial class PreviousVersionsOfDocumentView : UserControl
    {
        public PreviousVersionsOfDocumentView()
        {
            InitializeComponent();
        }
    }
}
