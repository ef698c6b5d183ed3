namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Holds the id and description of one crew pool, both strings.
    /// </summary>
    public class CrewPoolDtoDetails
    {
        public string CplId { get; set; }
        public string CplDescription { get; set; }
    }
}
