/*
 * Code-behind for a WPF user control whose only code is the constructor, which builds the control
 * from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Data
{
    /// <summary>
    /// Interaction logic for UserOWLColorMappingEditableCollectionView.xaml
    /// </summary>
    public partial class UserOWLColorMappingEditableCollectionView : UserControl
    {
        public UserOWLColorMappingEditableCollectionView()
        {
            this.InitializeComponent();
        }
    }
}
