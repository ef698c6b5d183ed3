namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using System.Collections.Generic;
    using System.Linq;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>Implements the relations factory for the entity: FnfundReqVesBudgetDetail. </summary>
    public class FnfundReqVesBudgetDetailRelations
    {
        /// <summary>Returns all IEntityRelation objects, for relations of this entity with a (m:1) multiplicity</summary>
        /// <returns>Relation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // A new list is built on every call, so callers may add to or remove from it without
            // affecting later calls.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The only relation listed here is the m:1 link to FnfundReqFltVesMapping, joined on
			// FrmId.
			toReturn.Add(this.FnfundReqFltVesMappingEntityUsingFrmId);
            return toReturn;
        }


		/// <summary>Returns a new IEntityRelation object, between FnfundReqVesBudgetDetailEntity and FnfundReqFltVesMappingEntity over the m:1 relation they have, using the relation between the fields:
		/// FnfundReqVesBudgetDetail.FrmId - FnfundReqFltVesMapping.FrmId</summary>
		public virtual IEntityRelation FnfundReqFltVesMappingEntityUsingFrmId
		{
			get
			{
				// The last argument is false because this side holds the foreign key, and the
				// mapped field name is singular as it points to one parent.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FnfundReqFltVesMapping", false);
				// The primary-key field comes first and the foreign-key field second, so
				// FnfundReqFltVesMapping.FrmId is the PK side and this entity's FrmId is the FK
				// side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqFltVesMappingFields.FrmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqVesBudgetDetailFields.FrmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqFltVesMappingEntity", false);
				// The boolean differs from the PK-side call above, one true and one false,
				// matching the two sides of the relation.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqVesBudgetDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object for a subtype specified with the passed in name, which should point to a subtype of the current entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>Relation object.</returns>
		public virtual IEntityRelation GetSubTypeRelation( string subTypeEntityName)
		{
			// No subtypes are defined for this entity, so any name gives null.
			return null;
		}
		
		/// <summary>Returns an IEntityRelation which represents the relation from this entity to its supertype counterpart, which should specify a supertype defined in this model.</summary>
		/// <returns>Null if not defined, otherwise an IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnfundReqVesBudgetDetailRelations
	{
		/// <summary>
		/// Built once on first use of this static class and then shared, unlike the property, which
		/// returns a new object on every read.
		/// </summary>
		internal static readonly IEntityRelation FnfundReqFltVesMappingEntityUsingFrmIdStatic = new FnfundReqVesBudgetDetailRelations().FnfundReqFltVesMappingEntityUsingFrmId;

		/// <summary>CTor</summary>
		static StaticFnfundReqVesBudgetDetailRelations()
		{
		}
	}
}
