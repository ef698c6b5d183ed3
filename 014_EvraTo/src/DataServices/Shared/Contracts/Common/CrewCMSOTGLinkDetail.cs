namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CrewCMSOTGLinkDetail
    {
        public string Success { get; set; }
        public string Results { get; set; }
        public string Error { get; set; }
    }
}
