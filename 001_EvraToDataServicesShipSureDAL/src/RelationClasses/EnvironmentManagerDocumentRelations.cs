namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	
	/// <summary>Implements the relations factory for the entity: EnvironmentManagerDocument. </summary>
	public class EnvironmentManagerDocumentRelations
	{
		/// <summary>CTor</summary>
		public EnvironmentManagerDocumentRelations()
		{
		}

		/// <summary>Gets all relations of the EnvironmentManagerDocumentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity takes part in no relations, so the list is always empty. It is never
			// null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}




        #region Class Property Declarations For Subtypes And Supertype
        /// <summary>Returns a new IEntityRelation object, for the subType passed in: </summary>
        /// <returns>null</returns>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // No subtypes exist, so the result is always null.
            return null;                
		}

        /// <summary>Returns a new IEntityRelation object, for the superType relation of this class.</summary>
        /// <returns>null</returns>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            // There is no supertype relation, so the result is null.
            return null;
        }
        #endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvironmentManagerDocumentRelations
	{

	}
}
