namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GeneralLedgerReportDefinitionHeader. </summary>
	public class GeneralLedgerReportDefinitionHeaderRelations
	{
		/// <summary>CTor</summary>
		public GeneralLedgerReportDefinitionHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the GeneralLedgerReportDefinitionHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list holding newly created relation objects, so callers may
			// add to or change the result without affecting other callers or the cached relations
			// in the static class below.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order here is the order callers see; the three 1:n relations keyed on RdhId come
			// first, then the single m:1 relation to the master record.
			toReturn.Add(this.FnReportDefMapEntityUsingRdhId);
			toReturn.Add(this.FnReportDefMapFleetEntityUsingRdhId);
			toReturn.Add(this.GeneralLedgerReportDefinitionDetailEntityUsingRdhId);
			toReturn.Add(this.GeneralLedgerReportDefinitionMasterEntityUsingRdmId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerReportDefinitionHeaderEntity and FnReportDefMapEntity over the 1:n relation they have, using the relation between the fields: GeneralLedgerReportDefinitionHeader.RdhId - FnReportDefMap.RdhId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnReportDefMapEntityUsingRdhId
		{
			get
			{ 
				// The name "FnReportDefMaps" is the navigator (collection property) on the header
				// entity, and true marks the header as the primary key side of this 1:n link.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnReportDefMaps", true);
				// Field pairs are given as primary key field first, foreign key field second; the
				// framework uses this order to know which side supplies the value when related
				// records are synced.
				relation.AddEntityFieldPair(DAL.HelperClasses.GeneralLedgerReportDefinitionHeaderFields.RdhId, DAL.HelperClasses.FnReportDefMapFields.RdhId);
				// The flags passed here must match the side each entity is on: true for the entity
				// whose relations class this is, false for the other. Swapping them would describe
				// the relation from the wrong end.
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportDefinitionHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnReportDefMapEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerReportDefinitionHeaderEntity and FnReportDefMapFleetEntity over the 1:n relation they have, using the relation between the fields: GeneralLedgerReportDefinitionHeader.RdhId - FnReportDefMapFleet.RdhId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnReportDefMapFleetEntityUsingRdhId
		{
			get
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnReportDefMapFleets", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.GeneralLedgerReportDefinitionHeaderFields.RdhId, DAL.HelperClasses.FnReportDefMapFleetFields.RdhId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportDefinitionHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnReportDefMapFleetEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerReportDefinitionHeaderEntity and GeneralLedgerReportDefinitionDetailEntity over the 1:n relation they have, using the relation between the fields: GeneralLedgerReportDefinitionHeader.RdhId - GeneralLedgerReportDefinitionDetail.RdhId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerReportDefinitionDetailEntityUsingRdhId
		{
			get
			{ 
				// The header owns its detail rows through RdhId, so a header and its details load
				// together over this relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralLedgerReportDefinitionDetails", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.GeneralLedgerReportDefinitionHeaderFields.RdhId, DAL.HelperClasses.GeneralLedgerReportDefinitionDetailFields.RdhId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportDefinitionHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportDefinitionDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerReportDefinitionHeaderEntity and GeneralLedgerReportDefinitionMasterEntity over the m:1 relation they have, using the relation between the fields: GeneralLedgerReportDefinitionMaster.RdmId - GeneralLedgerReportDefinitionHeader.RdmId (m:1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerReportDefinitionMasterEntityUsingRdmId
		{
			get
			{ 
				// In this m:1 relation the header is the foreign key side, so false is passed and
				// the navigator "GeneralLedgerReportDefinitionMaster" is a single reference, not a
				// collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "GeneralLedgerReportDefinitionMaster", false);
				// The master's RdmId comes first because the master is the primary key side, even
				// though this relation is declared on the header.
				relation.AddEntityFieldPair(DAL.HelperClasses.GeneralLedgerReportDefinitionMasterFields.RdmId, DAL.HelperClasses.GeneralLedgerReportDefinitionHeaderFields.RdmId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportDefinitionMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportDefinitionHeaderEntity", true);
				return relation;
			}
		}
		#endregion
		#region Custom Relation code
		/// <summary>For this type hierarchy, retrieves the relevant subtype relation which points to the passed subtype, and returns it. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>
		/// The subtype relation for the subtype specified, or null if there is no relation
		/// </returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity is in no inheritance hierarchy, so there is never a subtype relation,
			// whatever name is passed, including null.
			return null;
		}
		
		/// <summary>For this type hierarchy, retrieves the relevant supertype relation which should be used to navigate to the supertype of this type hierarchy.</summary>
		/// <returns>
		/// The supertype relation to the supertype in this type hierarchy, or null if there is no supertype for this type hierarchy.
		/// </returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticGeneralLedgerReportDefinitionHeaderRelations
	{
		/// <summary>
		/// These static instances are built once, when the class is first used, and then shared, so
		/// nothing may change them after creation. Each one uses a throwaway relations object only
		/// to read one property.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnReportDefMapEntityUsingRdhIdStatic = new GeneralLedgerReportDefinitionHeaderRelations().FnReportDefMapEntityUsingRdhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnReportDefMapFleetEntityUsingRdhIdStatic = new GeneralLedgerReportDefinitionHeaderRelations().FnReportDefMapFleetEntityUsingRdhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerReportDefinitionDetailEntityUsingRdhIdStatic = new GeneralLedgerReportDefinitionHeaderRelations().GeneralLedgerReportDefinitionDetailEntityUsingRdhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerReportDefinitionMasterEntityUsingRdmIdStatic = new GeneralLedgerReportDefinitionHeaderRelations().GeneralLedgerReportDefinitionMasterEntityUsingRdmId;

		/// <summary>CTor</summary>
		static StaticGeneralLedgerReportDefinitionHeaderRelations()
		{
		}
	}
}
