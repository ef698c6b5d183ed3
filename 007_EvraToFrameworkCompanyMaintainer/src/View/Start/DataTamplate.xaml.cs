using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace EvraTo.Framework.CompanyMaintainer.View.Start
{
    public partial class DataTamplate : ResourceDictionary { }
}
