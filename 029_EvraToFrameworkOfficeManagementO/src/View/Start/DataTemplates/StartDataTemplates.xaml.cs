#region  Using Directives

using System.Windows;

#endregion

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.DataTemplates
{
    /// <summary>
    /// Interaction logic for StartDataTemplates.xaml
    /// </summary>
    public partial class StartDataTemplates : ResourceDictionary
    {
    }
}
