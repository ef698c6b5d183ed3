namespace EvraTo.Framework.Common.DataServices.Design
{
    /// <summary>
    /// Design-time placeholder with no members, like the other design types. Only this assembly can
    /// use it.
    /// </summary>
    internal class DataServiceVesselOnboardCrewDesign
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataServiceVesselOnboardCrewDesign"/> class.
        /// </summary>
        public DataServiceVesselOnboardCrewDesign()
        {
           
        }
    }
    
}
