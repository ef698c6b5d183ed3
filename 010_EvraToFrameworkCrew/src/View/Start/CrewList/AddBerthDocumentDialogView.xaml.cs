/*
 * Code-behind for a crew list dialog view that only builds its XAML-declared layout.
 */
#region Using Directives

using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

#endregion

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    public partial class AddBerthDocumentDialogView : UserControl
    {
        #region Constructor

        public AddBerthDocumentDialogView()
        {
            // Must run first so the XAML-declared controls exist before anything uses them.
            this.InitializeComponent();
        }

        #endregion Constructor
    }
}
