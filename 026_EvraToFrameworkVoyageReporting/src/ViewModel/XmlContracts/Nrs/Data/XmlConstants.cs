namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    /// <summary>
    /// Texts of the imported (XML) reports.
    /// </summary>
    public class XmlConstants
    {
        public const string RunHourAndDistanceComment = "Comments are mandatory when the running hours exceed the event duration.";
    }
}
