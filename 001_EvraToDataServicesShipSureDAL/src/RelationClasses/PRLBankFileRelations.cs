using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLBankFile. </summary>
	public class PRLBankFileRelations
	{
		/// <summary>CTor</summary>
		public PRLBankFileRelations()
		{
		}
		/// <summary>Gets all relations of the PRLBankFileEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list with new relation objects, so callers may change the
			// list without affecting other callers.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			// Order follows the property declarations: the 1:n relation first, then the two n:1
			// relations.
			toReturn.Add(this.PRLPeriodTranAllotmentMappingEntityUsingPbfId);
			toReturn.Add(this.ApsExportFileTemplateEntityUsingAbtId);
			toReturn.Add(this.PRLCostCentreEntityUsingCenId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PRLBankFileEntity and PRLPeriodTranAllotmentMappingEntity over the 1:n relation they have, using the relation between the fields: PRLBankFile.PbfId - PRLPeriodTranAllotmentMapping.PbfId</summary>
		public virtual IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingPbfId
		{
			get
			{
				IEntityRelation relation;
				// The third argument is true because PRLBankFile holds the primary key side here;
				// the n:1 relations below pass false because this entity holds the foreign key.
				relation = new EntityRelation(RelationType.OneToMany, "PRLPeriodTranAllotmentMappings", true);
				// Field order is primary key first, then foreign key, so PRLBankFile.PbfId comes
				// before the mapping's PbfId.
				relation.AddEntityFieldPair(HelperClasses.PRLBankFileFields.PbfId, HelperClasses.PRLPeriodTranAllotmentMappingFields.PbfId);
				// The inheritance lookup flag matches the side: true for PRLBankFileEntity as PK
				// side, false for the mapping entity on the FK side.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLBankFileEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLBankFileEntity and ApsExportFileTemplateEntity over the n:1 relation they have, using the relation between the fields: PRLBankFile.AbtId - ApsExportFileTemplate.AbtId</summary>
		public virtual IEntityRelation ApsExportFileTemplateEntityUsingAbtId
		{
			get
			{
				IEntityRelation relation;
				// The name given here is the navigator on PRLBankFile that points to its single
				// template.
				relation = new EntityRelation(RelationType.ManyToOne, "ApsExportFileTemplate", false);
				// For n:1 the PK field of ApsExportFileTemplate comes first even though
				// PRLBankFile holds the foreign key.
				relation.AddEntityFieldPair(HelperClasses.ApsExportFileTemplateFields.AbtId, HelperClasses.PRLBankFileFields.AbtId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", false);
				// PRLBankFileEntity is looked up with true on the FK side, the reverse of the 1:n
				// relation above.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLBankFileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLBankFileEntity and PRLCostCentreEntity over the n:1 relation they have, using the relation between the fields: PRLBankFile.CenId - PRLCostCentre.CenId</summary>
		public virtual IEntityRelation PRLCostCentreEntityUsingCenId
		{
			get
			{
				IEntityRelation relation;
				relation = new EntityRelation(RelationType.ManyToOne, "PRLCostCentre", false);
				// Same pairing rule: PRLCostCentre.CenId as primary key, PRLBankFile.CenId as
				// foreign key.
				relation.AddEntityFieldPair(HelperClasses.PRLCostCentreFields.CenId, HelperClasses.PRLBankFileFields.CenId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLBankFileEntity", true);
				return relation;
			}
		}
		#endregion
	
		/// <summary>Gets the inheritance relation for this entity and the subTypeEntityName specified, if any. If subTypeEntityName is null, the super type relation is returned, if any.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype cases exist, so every name, including null, falls through to null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
						/// <summary>Gets the inheritance relation for this entity, if this entity is in an inheritance hierarchy as a subtype, or if this entity is the supertype in an inheritance hierarchy. If the entity isn't in a hierarchy or is the root of a hierarchy, null is returned</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so PRLBankFile is treated as outside any inheritance hierarchy.
			return null;
		}		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLBankFileRelations
	{
		/// <summary>
		/// Built once when the type is first used and then shared; callers must not change these
		/// shared instances.
		/// </summary>
		internal static readonly IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingPbfIdStatic = new PRLBankFileRelations().PRLPeriodTranAllotmentMappingEntityUsingPbfId;
		internal static readonly IEntityRelation ApsExportFileTemplateEntityUsingAbtIdStatic = new PRLBankFileRelations().ApsExportFileTemplateEntityUsingAbtId;
		internal static readonly IEntityRelation PRLCostCentreEntityUsingCenIdStatic = new PRLBankFileRelations().PRLCostCentreEntityUsingCenId;

		/// <summary>CTor</summary>
		static StaticPRLBankFileRelations()
		{
		}
	}
}
