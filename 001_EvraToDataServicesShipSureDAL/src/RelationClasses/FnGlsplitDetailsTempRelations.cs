namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using System.Collections.Generic;
    using System.Linq;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>Implements the relations factory for the entity: FnGlsplitDetailsTemp. </summary>
    public class FnGlsplitDetailsTempRelations
    {
        /// <summary>Returns all IEntityRelation objects, for relations of this entity with a (m:1) multiplicity</summary>
        /// <returns>Relation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // The list is always empty, since this entity has no relations. Callers get an empty
            // list, never null.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            return toReturn;
        }

	
		
		/// <summary>Returns a new IEntityRelation object for a subtype specified with the passed in name, which should point to a subtype of the current entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>Relation object.</returns>
		public virtual IEntityRelation GetSubTypeRelation( string subTypeEntityName)
		{
			// Always null, since this entity has no subtypes.
			return null;
		}
		
		/// <summary>Returns an IEntityRelation which represents the relation from this entity to its supertype counterpart, which should specify a supertype defined in this model.</summary>
		/// <returns>Null if not defined, otherwise an IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype is defined, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnGlsplitDetailsTempRelations
	{

		/// <summary>CTor</summary>
		static StaticFnGlsplitDetailsTempRelations()
		{
		}
	}
}
