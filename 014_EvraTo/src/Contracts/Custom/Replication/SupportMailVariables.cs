/*
 * One support mail variable: its id, its name and an append text string.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class SupportMailVariables
    {
        public int SupportMailVariableId { get; set; }
        public string VariableName { get; set; }
        public string VariableAppendText { get; set; }
    }
}
