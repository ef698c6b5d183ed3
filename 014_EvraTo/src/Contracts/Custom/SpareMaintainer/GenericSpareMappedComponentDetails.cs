/*
 * One component a spare is mapped to, with its name, system area, type, maker, a nullable number
 * fitted and a deletion flag.
 */
namespace EvraTo.Contracts.Custom.SpareMaintainer
{
    public class GenericSpareMappedComponentDetails
    {
        public string VaiId { get; set; }
        public string PtrId { get; set; }
        public string VivId { get; set; }                
        public string ComponentName { get; set; }
        public string SystemAreaName { get; set; }        
        public string ComponentType { get; set; }        
        public int? NumberFitted { get; set; }
        public bool IsDeleted { get; set; }        
        public string ComponentMaker { get; set; }
    }
}
