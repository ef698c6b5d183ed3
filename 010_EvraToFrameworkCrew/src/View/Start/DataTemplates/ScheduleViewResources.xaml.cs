using System.Windows;

namespace EvraTo.Framework.Crew.View.Start.DataTemplates
{
    /// <summary>
    /// Interaction logic for ScheduleViewResources.xaml
    /// </summary>
    public partial class ScheduleViewResources : ResourceDictionary
    {
        /// <summary>
        /// ScheduleViewResources
        /// </summary>
        public ScheduleViewResources()
        {
        }
    }
}
