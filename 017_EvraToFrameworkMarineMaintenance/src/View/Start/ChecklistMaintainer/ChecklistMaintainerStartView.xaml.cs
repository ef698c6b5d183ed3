using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ChecklistMaintainer
{
    public partial class ChecklistMaintainerStartView
    {
        public ChecklistMaintainerStartView()
        {
            // Named elements such as GridViewQuestionDetail exist only after InitializeComponent
            // has run.
            InitializeComponent();
        }
    }
}
