/*
 * Code-behind for a WPF dialog view that holds no logic of its own; its constructor just loads the
 * interface declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetSubclass
{
    /// <summary>
    /// Interaction logic for AddOrEditFixedAssetSubclassDialogView.xaml
    /// </summary>
    public partial class AddOrEditFixedAssetSubclassDialogView
    {
        public AddOrEditFixedAssetSubclassDialogView()
        {                       
            // Loads the elements declared in the matching XAML; without this call the dialog would
            // open with none of that content.
            InitializeComponent();            
        }
    }
}
