namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Fixed values the crew list's consolidated reports send to the server.
    /// </summary>
    public static class GlobalConstants
    {
        /// <summary>
        /// The fleet filter id that stands for every fleet.
        /// </summary>
        public const string AllFleetId = "All";

        /// <summary>
        /// The server-side template the alcohol consumption schedule is printed on.
        /// </summary>
        public const string AlcoholConsumptionReportPrototypeFilePath = "Crew\\AlcoholConsumptionReportPrototype.pdf";
    }
}
