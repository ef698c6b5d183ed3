/*
 * Holds one described row of figures as strings, in three groups: plain B, UnB and FAOP. Nothing
 * links the groups, and no free capacity is derived from capacity and ROB.
 */
namespace EvraTo.Framework.VoyageReporting.Model
{
    public class ROBDetails
    {
        public string Description { get; set; }
        public string EOSPROB { get; set; }
        public string InPortROB { get; set; }
        public string BROB { get; set; }
        public string BCapacity { get; set; }
        public string BFreeCapacity { get; set; }

        public string UnBConsumed { get; set; }
        public string UnBSupplied { get; set; }
        public string UnBROB { get; set; }
        public string UnBCapacity { get; set; }
        public string UnBFreeCapacity { get; set; }

        public string FAOPConsumed { get; set; }
        public string FAOPSupplied { get; set; }
        public string FAOPROB { get; set; }

    }
}
