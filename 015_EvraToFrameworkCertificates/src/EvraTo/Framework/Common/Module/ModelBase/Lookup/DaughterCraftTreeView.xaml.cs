using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ModelBase.Lookup
{
    /// <summary>
    /// The tree of the signed-in vessel and its daughter craft (DaughterCraftTreeViewModel): picking
    /// a node selects it in the view model, which reports the pick.
    /// </summary>
    public partial class DaughterCraftTreeView : UserControl
    {
        public DaughterCraftTreeView()
        {
            InitializeComponent();
        }
    }
}
