namespace EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA
{
    public class ChartererDetail
    {
        public string CharterSpeedLoaded { get; set; }
    }
}
