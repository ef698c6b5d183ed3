using System.Windows.Controls;

namespace EvraTo.Framework.DocumentManager.View.Start.FileProperty
{
    /// <summary>
    /// Interaction logic for FilePropertiesDialogView.xaml
    /// </summary>
    public partial class FilePropertiesDialogView : UserControl
    {
        #region  Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FilePropertiesDialogView"/> class.
        /// </summary>
        public FilePropertiesDialogView()
        {
            // Loading the XAML here builds the tabbed layout with save and cancel. Members of the
            // named elements are null until this call returns, so any added constructor logic must
            // come after it.
            this.InitializeComponent();
        }

        #endregion
    }
}
