/*
 * Declares a public class with no members, so instances hold no data.
 */
namespace EvraTo.DataServices.Shared
{
    public class NoonReportInfo
    {
    }
}
