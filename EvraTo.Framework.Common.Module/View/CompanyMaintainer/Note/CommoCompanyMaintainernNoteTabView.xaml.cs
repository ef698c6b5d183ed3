/*
 * Code-behind for the notes tab; its layout is defined in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.Note
{
    /// <summary>
    /// The company's notes.
    /// </summary>
    public partial class CommoCompanyMaintainernNoteTabView : UserControl
    {
        public CommoCompanyMaintainernNoteTabView()
        {
            // Loads the XAML markup before any named element is used.
            InitializeComponent();
        }
    }
}
