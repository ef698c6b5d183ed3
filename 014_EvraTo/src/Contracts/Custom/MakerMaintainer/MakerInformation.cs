namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    public class MakerInformation
    {
    }
}
