/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML.
 */
#region

using System;
using System.Windows.Controls;


#endregion

namespace EvraTo.Framework.VoyageReporting.View.Overview.SubViews {
    [Obsolete("This class is not used anymore.")]
    public partial class CharterRequirementsView : UserControl {
        public CharterRequirementsView() {
            // Named elements from the markup exist only after this call.
            this.InitializeComponent();
        }
    }
}
