/*
 * Names one payroll attribute with its description, its integer BitValue and its table name.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class PayrollAttribute
    {
        public string AttributeName { get; set; }
        public string AttributeDescription { get; set; }
        public int BitValue { get; set; }
        public string TableName { get; set; }
    }
}
