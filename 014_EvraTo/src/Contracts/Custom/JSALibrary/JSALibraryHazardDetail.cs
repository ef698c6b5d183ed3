namespace EvraTo.Contracts.Custom.JSALibrary
{
    public class JSALibraryHazardDetail
    {
    }
}
