using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to expose all possible relations for entity 'ApsExportFileMappingEntity'.</summary>
	public class ApsExportFileMappingRelations
	{
		/// <summary>CTor</summary>
		public ApsExportFileMappingRelations()
		{
		}

		/// <summary>Gets all relations of the ApsExportFileMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three of these relations lead to ApsListItemEntity over different FK fields. Each
			// keeps its own property and its own navigator name.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsBankFileLookupEntityUsingAfmId);
			toReturn.Add(this.ApsExportFileTemplateEntityUsingAbtIdExportFileTemplate);
			toReturn.Add(this.ApsListItemEntityUsingAliIdFileColumnDataType);
			toReturn.Add(this.ApsListItemEntityUsingAliIdFileColumnFormatType);
			toReturn.Add(this.ApsListItemEntityUsingAliIdExportDataColumn);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ApsExportFileMappingEntity and ApsBankFileLookupEntity over the 1:n relation they have, using the relation between the fields: ApsExportFileMapping.AfmId - ApsBankFileLookup.AfmId</summary>
		public virtual IEntityRelation ApsBankFileLookupEntityUsingAfmId
		{
			get
			{
				// Both sides use a field named AfmId. The export file mapping holds the PK and the
				// bank file lookup holds the FK.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsBankFileLookups", true);
				relation.AddEntityFieldPair(ApsExportFileMappingFields.AfmId, ApsBankFileLookupFields.AfmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsBankFileLookupEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileMappingEntity and ApsExportFileTemplateEntity over the m:1 relation they have, using the relation between the fields: ApsExportFileMapping.AbtIdExportFileTemplate - ApsExportFileTemplate.AbtId</summary>
		public virtual IEntityRelation ApsExportFileTemplateEntityUsingAbtIdExportFileTemplate
		{
			get
			{
				// This relation starts on the FK side, so the boolean is false. The template's
				// AbtId goes first as the PK field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsExportFileTemplate", false);
				relation.AddEntityFieldPair(ApsExportFileTemplateFields.AbtId, ApsExportFileMappingFields.AbtIdExportFileTemplate);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileMappingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileMappingEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsExportFileMapping.AliIdFileColumnDataType - ApsListItem.AliId</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdFileColumnDataType
		{
			get
			{
				// The navigator names "ApsListItem", "ApsListItem1" and "ApsListItem2" keep the
				// three list-item links apart. Each name must stay unique within this entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem", false);
				relation.AddEntityFieldPair(ApsListItemFields.AliId, ApsExportFileMappingFields.AliIdFileColumnDataType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileMappingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileMappingEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsExportFileMapping.AliIdFileColumnFormatType - ApsListItem.AliId</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdFileColumnFormatType
		{
			get
			{
				// The suffix 1 marks the format-type link, not the data-type link. Renaming it
				// changes how this navigator is resolved.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem1", false);
				relation.AddEntityFieldPair(ApsListItemFields.AliId, ApsExportFileMappingFields.AliIdFileColumnFormatType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileMappingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileMappingEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsExportFileMapping.AliIdExportDataColumn - ApsListItem.AliId</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdExportDataColumn
		{
			get
			{
				// The suffix 2 marks the export-data-column link, the third relation to
				// ApsListItemEntity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem2", false);
				relation.AddEntityFieldPair(ApsListItemFields.AliId, ApsExportFileMappingFields.AliIdExportDataColumn);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileMappingEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsExportFileMappingRelations
	{
		/// <summary>
		/// Each of the five shared instances comes from a new ApsExportFileMappingRelations object,
		/// so no two fields share state.
		/// </summary>
		internal static readonly IEntityRelation ApsBankFileLookupEntityUsingAfmIdStatic = new ApsExportFileMappingRelations().ApsBankFileLookupEntityUsingAfmId;
		internal static readonly IEntityRelation ApsExportFileTemplateEntityUsingAbtIdExportFileTemplateStatic = new ApsExportFileMappingRelations().ApsExportFileTemplateEntityUsingAbtIdExportFileTemplate;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdFileColumnDataTypeStatic = new ApsExportFileMappingRelations().ApsListItemEntityUsingAliIdFileColumnDataType;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdFileColumnFormatTypeStatic = new ApsExportFileMappingRelations().ApsListItemEntityUsingAliIdFileColumnFormatType;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdExportDataColumnStatic = new ApsExportFileMappingRelations().ApsListItemEntityUsingAliIdExportDataColumn;

		/// <summary>CTor</summary>
		static StaticApsExportFileMappingRelations()
		{
		}
	}
}
