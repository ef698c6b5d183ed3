/*
 * The code-behind partial of a WPF ResourceDictionary, with an empty constructor.
 */
using System.Windows;

namespace EvraTo.Framework.AccountsPayable.View.Start.DataTemplates
{
    public partial class StartDataTemplates : ResourceDictionary
    {
        public StartDataTemplates()
        {
        }
    }
}
