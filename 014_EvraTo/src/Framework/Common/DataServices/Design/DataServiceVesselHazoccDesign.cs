namespace EvraTo.Framework.Common.DataServices.Design
{
    /// <summary>
    /// Design-time placeholder with no members. It is internal, so it is visible only inside this
    /// assembly.
    /// </summary>
    internal class DataServiceVesselHazoccDesign
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataServiceVesselHazoccDesign"/> class.
        /// </summary>
        public DataServiceVesselHazoccDesign()
        {
           
        }
    }
    
}
