namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// This class will hold information about PortServiceDetails in PortPlanning
    /// 
    /// </summary>
    public class PortServiceDetails
    {
        //Port ID
        public string PortId { get; set; }

        //Service Name
        public string ServiceName { get; set; }

        //Port Service ID
        public string PstId { get; set; }

        //ParentPst ID
        public string ParentPstId { get; set; }

        //Parent Service Name
        public string ParentServiceName { get; set; }
    }
}
