namespace EvraTo.Framework.Budget.Services
{
    /// <summary>
    /// Ids of the budget views (grids) as the server's view mapping names them; the add line items
    /// dialog offers the overlap flag only for these views. No file gives the server's values: each
    /// id is its name (to be confirmed against the back end).
    /// </summary>
    public static class ViewMappingIDs
    {
        public const string CREWWAGES = "CREWWAGES";
        public const string CREWFIXEDINVESTMENTS = "CREWFIXEDINVESTMENTS";
        public const string CREWTRAVEL = "CREWTRAVEL";
        public const string TECHNICALHO = "TECHNICALHO";
    }
}
