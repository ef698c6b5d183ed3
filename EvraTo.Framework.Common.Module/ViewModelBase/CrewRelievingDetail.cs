namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A service that a planned crew member may relieve: the vacancy's holder or another plan on
    /// the berth, as the relief list shows it.
    /// </summary>
    public class CrewRelievingDetail
    {
        public string ServiceId { get; set; }
        public string CrewId { get; set; }
        public string Crewname { get; set; }
        public string TBAname { get; set; }
        public string DisplayName { get; set; }
    }
}
