/*
 * Holds one client chart header: identifier, description, an int ClhRenumber, an update stamp, and
 * deleted and rebuild flags. The empty constructor sets nothing, so ClhUpdatedOn starts at
 * DateTime.MinValue.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class ClientChartHeaderDetail
    {
        public ClientChartHeaderDetail()
        {

        }

        public string ClhId { get; set; }

        public int ClhRenumber { get; set; }

        public string ClhUpdatedBy { get; set; }

        public System.DateTime ClhUpdatedOn { get; set; }

        public bool ClhDeleted { get; set; }

        public bool ClhRebuildRequired { get; set; }

        public string ClhDesc { get; set; }
    }
}
