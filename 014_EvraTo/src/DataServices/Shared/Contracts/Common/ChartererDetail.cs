namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class ChartererDetail
    {
        public string CharterSpeedLoaded { get; set; }
    }
}
