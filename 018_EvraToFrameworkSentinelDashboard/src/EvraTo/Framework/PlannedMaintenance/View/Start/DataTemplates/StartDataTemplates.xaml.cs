namespace EvraTo.Framework.PlannedMaintenance.View.Start.DataTemplates
{
    using EvraTo.Framework.Common.Interfaces;

    public partial class StartDataTemplates : System.Windows.ResourceDictionary
    {
        /// <summary>
        /// Resource dictionary with no templates defined yet.
        /// </summary>
        public StartDataTemplates()
        {
        }
    }
}
