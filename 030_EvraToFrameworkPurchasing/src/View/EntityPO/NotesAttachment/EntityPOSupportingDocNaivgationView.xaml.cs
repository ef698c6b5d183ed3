/*
 * Code-behind for a user control whose constructor only loads its markup-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.NotesAttachment
{
    public partial class EntityPOSupportingDocNaivgationView : UserControl
    {
        public EntityPOSupportingDocNaivgationView()
        {
            InitializeComponent();
        }
    }
}
