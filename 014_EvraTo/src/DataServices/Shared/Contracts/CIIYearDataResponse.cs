namespace EvraTo.DataServices.Shared.Contracts
{
    public class CIIYearDataResponse
    {
        public string YearDisplayText { get; set; }
    }
}
