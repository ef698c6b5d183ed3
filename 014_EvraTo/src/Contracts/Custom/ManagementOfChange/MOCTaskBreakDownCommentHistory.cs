/*
 * Holds a single comment string as a plain settable property.
 */
namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MOCTaskBreakDownCommentHistory
    {
        public string Comment { get; set; }
    }
}
