using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.OfficeHazOcc
{
    /// <summary>
    /// The personal details of the office user in an accident (OfficeUserAccidentDetailViewModel).
    /// </summary>
    public partial class OfficeUserAccidentDetailView : UserControl
    {
        public OfficeUserAccidentDetailView()
        {
            InitializeComponent();
        }
    }
}
