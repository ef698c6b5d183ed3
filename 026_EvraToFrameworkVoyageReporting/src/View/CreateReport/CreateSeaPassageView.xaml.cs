/*
 * Code-behind for a WPF user control marked Obsolete, so any code that refers to this type gets a
 * build warning.
 */
namespace EvraTo.Framework.VoyageReporting.View.CreateReport
{
    #region

    using System;
    using System.Windows.Controls;

    #endregion
    [Obsolete("This class is not used anymore.")]
    public partial class CreateSeaPassageView : UserControl
    {
        public CreateSeaPassageView()
        {
            InitializeComponent();
        }
    }
}
