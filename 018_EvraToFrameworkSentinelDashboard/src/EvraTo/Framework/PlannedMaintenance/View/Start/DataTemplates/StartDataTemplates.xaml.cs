/*
 * Code-behind for a WPF resource dictionary whose constructor adds no behaviour.
 */
namespace EvraTo.Framework.PlannedMaintenance.View.Start.DataTemplates
{

    public partial class StartDataTemplates : System.Windows.ResourceDictionary
    {
        public StartDataTemplates()
        {
        }
    }
}
