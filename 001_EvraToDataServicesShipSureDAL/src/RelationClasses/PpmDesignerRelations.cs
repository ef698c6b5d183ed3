namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PpmDesigner. 
	/// </summary>
	public class PpmDesignerRelations
	{
		/// <summary>CTor</summary>
		public PpmDesignerRelations()
		{
		}
	
		/// <summary>Gets all relations of the PpmDesignerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Fresh list per call with the single m:1 link to VesselPartDesignType.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VesselPartDesignTypeEntityUsingEdtId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PpmDesignerEntity and VesselPartDesignTypeEntity over the m:1 relation they have, using the relation between the fields: PpmDesigner.EdtId - VesselPartDesignType.EdtId (m:1).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPartDesignTypeEntityUsingEdtId
		{
			get
			{
				// "VesselPartDesignType" is the mapped field name; false marks this end as the FK
				// side of a many-to-one.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselPartDesignType", false);
				// PK field first, FK field second; EdtId names both columns.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPartDesignTypeFields.EdtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmDesignerFields.EdtId);
				// PK side flag false, FK side true, consistent with the other many-to-one
				// relations.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPartDesignTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmDesignerEntity", true);
				return relation;
			}
		}
	
		#endregion

		/// <summary>Returns a new IEntityRelation object, which represents the relation to a sub type</summary>
		/// <param name="subTypeEntityName">the type name of the subtype of this entity to project to</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes, so null for any name.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, which represents the relation to the super type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmDesignerRelations 
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPartDesignTypeEntityUsingEdtIdStatic;

		/// <summary>CTor</summary>
		static StaticPpmDesignerRelations()
		{
			// Built once and reused for syncing instead of per access.
			VesselPartDesignTypeEntityUsingEdtIdStatic = new PpmDesignerRelations().VesselPartDesignTypeEntityUsingEdtId;
		}
	}
}
