/*
 * Builds LLBLGen Pro relation descriptors that link the export file template entity to the seven
 * entities that hold its AbtId as a foreign key, and to the ApsListItem and PRLExportTemplate rows
 * it points to through its own columns. Each property getter builds a new EntityRelation, sets its
 * type and mapped name, pairs the primary-key field with the foreign-key field, and attaches
 * inheritance info from the shared InheritanceInfoProviderSingleton. GetAllRelations gathers all
 * twelve by calling each getter in turn, so every call yields new objects. The internal static
 * companion class calls each getter once and keeps the results in readonly fields, so the same
 * instances can be reused.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ApsExportFileTemplate. 
	/// </summary>
	public class ApsExportFileTemplateRelations
	{
		/// <summary>Returns all IEntityRelation objects, which represent the relations this entity has with other entities</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list and new relation objects are built on every call, so a caller may change
			// the returned list without affecting any later call.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The first seven entries are 1:n relations in which the template owns the primary key
			// AbtId and the other entity holds it as a foreign key.
			toReturn.Add(this.ApsBankFeeLookupEntityUsingAbtId);
			toReturn.Add(this.ApsBankFileEntityUsingAbtId);
			toReturn.Add(this.ApsExportFileMappingEntityUsingAbtIdExportFileTemplate);
			toReturn.Add(this.ApsMatchedBanksForBankFileEntityUsingAbtId);
			toReturn.Add(this.ApsVesselBankFileEntityUsingAbtId);
			toReturn.Add(this.PRLBankFileEntityUsingAbtId);
			toReturn.Add(this.PrlCostCenterBankFamilyMappingEntityUsingAbtId);
			// From this entry on, the template is the foreign-key side; four of these five
			// relations reach ApsListItem, each through a different template column.
			toReturn.Add(this.ApsListItemEntityUsingAliIdBatchNumberFormat);
			toReturn.Add(this.ApsListItemEntityUsingAliIdDateFormat);
			toReturn.Add(this.ApsListItemEntityUsingAliIdExportFileDestination);
			toReturn.Add(this.ApsListItemEntityUsingAliIdFileType);
			toReturn.Add(this.PRLExportTemplateEntityUsingPdtId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ApsExportFileTemplateEntity and ApsBankFeeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsExportFileTemplate.AbtId - ApsBankFeeLookup.AbtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsBankFeeLookupEntityUsingAbtId
		{
			// The getter caches nothing: two reads give two distinct relation objects with the
			// same content, whereas the static class below hands out one shared instance per
			// relation.
			get
			{
				// The third argument is true here and in every other 1:n getter of this class, and
				// false in every m:1 getter, matching whether the template holds the primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsBankFeeLookups", true);
				// The primary-key field always comes first and the foreign-key field second; here
				// the template's AbtId is the key and ApsBankFeeLookup.AbtId refers to it.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsBankFeeLookupFields.AbtId);
				// The boolean passed to GetInheritanceInfo is true for the template and false for
				// the other entity in every getter here, whichever side owns the key.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsBankFeeLookupEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileTemplateEntity and ApsBankFileEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsExportFileTemplate.AbtId - ApsBankFile.AbtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsBankFileEntityUsingAbtId
		{
			get
			{
				// Same shape as the previous getter; only the mapped name and the foreign-key
				// field, ApsBankFile.AbtId, differ.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsBankFiles", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsBankFileFields.AbtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsBankFileEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileTemplateEntity and ApsExportFileMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsExportFileTemplate.AbtId - ApsExportFileMapping.AbtIdExportFileTemplate
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileMappingEntityUsingAbtIdExportFileTemplate
		{
			get
			{
				// The mapped name is what tells this relation apart from the others; it must stay
				// unique among the template's relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsExportFileMappings", true);
				// Unlike the sibling 1:n relations, the foreign-key column here has its own name:
				// ApsExportFileMapping.AbtIdExportFileTemplate holds the template's AbtId, and
				// this pair is the only place that link is stated.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileMappingFields.AbtIdExportFileTemplate);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileMappingEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileTemplateEntity and ApsMatchedBanksForBankFileEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsExportFileTemplate.AbtId - ApsMatchedBanksForBankFile.AbtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsMatchedBanksForBankFileEntityUsingAbtId
		{
			get
			{
				// Same 1:n pattern, linking the template's AbtId to
				// ApsMatchedBanksForBankFile.AbtId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsMatchedBanksForBankFiles", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsMatchedBanksForBankFileFields.AbtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsMatchedBanksForBankFileEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileTemplateEntity and ApsVesselBankFileEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsExportFileTemplate.AbtId - ApsVesselBankFile.AbtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsVesselBankFileEntityUsingAbtId
		{
			get
			{
				// Same 1:n pattern, linking the template's AbtId to ApsVesselBankFile.AbtId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsVesselBankFiles", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsVesselBankFileFields.AbtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselBankFileEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileTemplateEntity and PRLBankFileEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsExportFileTemplate.AbtId - PRLBankFile.AbtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLBankFileEntityUsingAbtId
		{
			get
			{
				// Same 1:n pattern, linking the template's AbtId to PRLBankFile.AbtId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLBankFiles", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLBankFileFields.AbtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLBankFileEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileTemplateEntity and PrlCostCenterBankFamilyMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsExportFileTemplate.AbtId - PrlCostCenterBankFamilyMapping.AbtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlCostCenterBankFamilyMappingEntityUsingAbtId
		{
			get
			{
				// Last of the 1:n relations, linking the template's AbtId to
				// PrlCostCenterBankFamilyMapping.AbtId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlCostCenterBankFamilyMappings", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCostCenterBankFamilyMappingFields.AbtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCostCenterBankFamilyMappingEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileTemplateEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsExportFileTemplate.AliIdBatchNumberFormat - ApsListItem.AliId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdBatchNumberFormat
		{
			get
			{
				// In an m:1 relation the third argument is false, because the ApsListItem row, not
				// the template, owns the primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem", false);
				// The pair order flips compared with the 1:n getters: the key field
				// ApsListItem.AliId comes first and the template column AliIdBatchNumberFormat
				// second.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AliIdBatchNumberFormat);
				// The inheritance flag follows the entity, not the side: ApsListItem gets false
				// even though it holds the primary key here, and the template keeps true.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileTemplateEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsExportFileTemplate.AliIdDateFormat - ApsListItem.AliId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdDateFormat
		{
			get
			{
				// The template has four relations to ApsListItem, so each needs its own mapped
				// name; the suffix 1 marks the one built on AliIdDateFormat.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem1", false);
				// Only the template column differs from the batch-number relation: AliIdDateFormat
				// refers to ApsListItem.AliId.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AliIdDateFormat);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileTemplateEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsExportFileTemplate.AliIdExportFileDestination - ApsListItem.AliId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdExportFileDestination
		{
			get
			{
				// The suffix 2 marks the relation built on AliIdExportFileDestination; reusing a
				// suffix would give two relations the same mapped name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem2", false);
				// The template column AliIdExportFileDestination refers to ApsListItem.AliId.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AliIdExportFileDestination);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileTemplateEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsExportFileTemplate.AliIdFileType - ApsListItem.AliId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdFileType
		{
			get
			{
				// The suffix 3 marks the relation built on AliIdFileType, the last of the four
				// ApsListItem relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem3", false);
				// The template column AliIdFileType refers to ApsListItem.AliId.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AliIdFileType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsExportFileTemplateEntity and PRLExportTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsExportFileTemplate.PdtId - PRLExportTemplate.PdtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLExportTemplateEntityUsingPdtId
		{
			get
			{
				// PRLExportTemplate owns the primary key, so this is m:1 with false as the third
				// argument, like the ApsListItem relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLExportTemplate", false);
				// Both sides use a column named PdtId; the PRLExportTemplate field is still passed
				// first because it is the key.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLExportTemplateFields.PdtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.PdtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLExportTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", true);
				return relation;
			}
		}
		/// <summary>Returns nothing as no subtypes in this situation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relations exist, so the argument is ignored and null is returned for any
			// name, including null.
			return null;
		}
		/// <summary>Returns nothing as no supertypes in this situation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// The template has no supertype, so null is always returned.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsExportFileTemplateRelations
	{
		/// <summary>
		/// Because the class declares an explicit static constructor, C# runs these initializers
		/// when the class is first accessed, in declaration order. Each one builds a temporary
		/// ApsExportFileTemplateRelations object and keeps only one relation from it. These fields
		/// use the base class directly, so a subclass that overrides a virtual getter does not
		/// change them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsBankFeeLookupEntityUsingAbtIdStatic		= new ApsExportFileTemplateRelations().ApsBankFeeLookupEntityUsingAbtId;
		/// <summary>
		/// Every field is readonly and built once, so all code reading it shares one relation
		/// instance for the life of the application domain.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsBankFileEntityUsingAbtIdStatic		= new ApsExportFileTemplateRelations().ApsBankFileEntityUsingAbtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileMappingEntityUsingAbtIdExportFileTemplateStatic		= new ApsExportFileTemplateRelations().ApsExportFileMappingEntityUsingAbtIdExportFileTemplate;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsMatchedBanksForBankFileEntityUsingAbtIdStatic		= new ApsExportFileTemplateRelations().ApsMatchedBanksForBankFileEntityUsingAbtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsVesselBankFileEntityUsingAbtIdStatic		= new ApsExportFileTemplateRelations().ApsVesselBankFileEntityUsingAbtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLBankFileEntityUsingAbtIdStatic		= new ApsExportFileTemplateRelations().PRLBankFileEntityUsingAbtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlCostCenterBankFamilyMappingEntityUsingAbtIdStatic		= new ApsExportFileTemplateRelations().PrlCostCenterBankFamilyMappingEntityUsingAbtId;
		/// <summary>
		/// The four ApsListItem relations keep their distinct mapped names in these static copies,
		/// just as the getters set them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdBatchNumberFormatStatic		= new ApsExportFileTemplateRelations().ApsListItemEntityUsingAliIdBatchNumberFormat;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdDateFormatStatic		= new ApsExportFileTemplateRelations().ApsListItemEntityUsingAliIdDateFormat;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdExportFileDestinationStatic		= new ApsExportFileTemplateRelations().ApsListItemEntityUsingAliIdExportFileDestination;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdFileTypeStatic		= new ApsExportFileTemplateRelations().ApsListItemEntityUsingAliIdFileType;
		/// <summary>
		/// The twelve static fields mirror the twelve entries of GetAllRelations one for one; a
		/// relation added to the instance class needs a matching field here if the shared copy is
		/// to be available.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLExportTemplateEntityUsingPdtIdStatic		= new ApsExportFileTemplateRelations().PRLExportTemplateEntityUsingPdtId;

		/// <summary>CTor</summary>
		static StaticApsExportFileTemplateRelations()
		{
		}
	}
}
