using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLClientExcelTemplateMapping. </summary>
	public class PRLClientExcelTemplateMappingRelations
	{
		/// <summary>CTor</summary>
		public PRLClientExcelTemplateMappingRelations()
		{
		}
		/// <summary>Gets all relations of the PRLClientExcelTemplateMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Two n:1 relations, to the client and to the export template.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.PRLClientEntityUsingCliId);
			toReturn.Add(this.PRLExportTemplateEntityUsingPdtId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PRLClientExcelTemplateMappingEntity and PRLClientEntity over the n:1 relation they have, using the relation between the fields: PRLClientExcelTemplateMapping.CliId - PRLClient.CliId</summary>
		public virtual IEntityRelation PRLClientEntityUsingCliId
		{
			get
			{
				IEntityRelation relation;
				// false: the template mapping holds the foreign key to the client.
				relation = new EntityRelation(RelationType.ManyToOne, "PRLClient", false);
				relation.AddEntityFieldPair(HelperClasses.PRLClientFields.CliId, HelperClasses.PRLClientExcelTemplateMappingFields.CliId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientExcelTemplateMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLClientExcelTemplateMappingEntity and PRLExportTemplateEntity over the n:1 relation they have, using the relation between the fields: PRLClientExcelTemplateMapping.PdtId - PRLExportTemplate.PdtId</summary>
		public virtual IEntityRelation PRLExportTemplateEntityUsingPdtId
		{
			get
			{
				IEntityRelation relation;
				// The navigator name is PRLExportTemplate and it is joined on PdtId.
				relation = new EntityRelation(RelationType.ManyToOne, "PRLExportTemplate", false);
				// Primary key field PRLExportTemplate.PdtId comes first, then the mapping's PdtId.
				relation.AddEntityFieldPair(HelperClasses.PRLExportTemplateFields.PdtId, HelperClasses.PRLClientExcelTemplateMappingFields.PdtId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLExportTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientExcelTemplateMappingEntity", true);
				return relation;
			}
		}
		#endregion
	
		/// <summary>Gets the inheritance relation for this entity and the subTypeEntityName specified, if any. If subTypeEntityName is null, the super type relation is returned, if any.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No cases: every name, including null, returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
						/// <summary>Gets the inheritance relation for this entity, if this entity is in an inheritance hierarchy as a subtype, or if this entity is the supertype in an inheritance hierarchy. If the entity isn't in a hierarchy or is the root of a hierarchy, null is returned</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null; no inheritance hierarchy.
			return null;
		}		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLClientExcelTemplateMappingRelations
	{
		/// <summary>
		/// Shared static instances made once from a temporary factory and reused for syncing; do
		/// not change them.
		/// </summary>
		internal static readonly IEntityRelation PRLClientEntityUsingCliIdStatic = new PRLClientExcelTemplateMappingRelations().PRLClientEntityUsingCliId;
		internal static readonly IEntityRelation PRLExportTemplateEntityUsingPdtIdStatic = new PRLClientExcelTemplateMappingRelations().PRLExportTemplateEntityUsingPdtId;

		/// <summary>CTor</summary>
		static StaticPRLClientExcelTemplateMappingRelations()
		{
		}
	}
}
