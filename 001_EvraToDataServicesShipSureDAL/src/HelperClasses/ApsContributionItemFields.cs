/*
 * Supplies LLBLGen Pro EntityField2 objects for the ApsContributionItem entity, one static
 * read-only property per column, for use in adapter-style filters, sorts and field lists. Each
 * getter passes its own ApsContributionItemFieldIndex member to EntityFieldFactory.Create and
 * casts the result to EntityField2. The class holds no state, so properties can be read in any
 * order and as often as needed. Unlike the two contribution classes, most of its columns carry the
 * Aci or Ali prefix, and several Ali fields sit side by side with nearly identical names.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsContributionItemEntity</summary>
	public class ApsContributionItemFields
	{
		/// <summary>Creates a new ApsContributionItemEntity.AciActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciActive
		{
			// AciActive and AciCancelled are separate index members. A filter on one does not
			// constrain the other, so a query that needs both conditions must add both predicates.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AciActive);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AciCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciCancelled
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AciCancelled);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AciContributionItemValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciContributionItemValue
		{
			// The explicit cast throws InvalidCastException if the factory returns something other
			// than an EntityField2, and the property lets that exception through.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AciContributionItemValue);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AciCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciCreatedBy
		{
			// The created and updated properties each come as a By and On pair. All four are
			// distinct members and are read independently.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AciCreatedBy);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AciCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciCreatedOn
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AciCreatedOn);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AciId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciId
		{
			// AciId belongs to this entity. The AciIdContributionItem properties in the other two
			// classes come from other enums, so a predicate pairing them relates columns of two
			// entities.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AciId);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AciNote field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciNote
		{
			// Each read calls the factory anew and nothing is cached, so code that uses the field
			// several times can keep the result in a local.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AciNote);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AciUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciUpdatedBy
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AciUpdatedBy);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AciUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciUpdatedOn
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AciUpdatedOn);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AcsIdContributionSet field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcsIdContributionSet
		{
			// AcsIdContributionSet is the only Acs-prefixed property here, and like every other
			// property it has its own index member.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AcsIdContributionSet);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AliIdApsContributionCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdApsContributionCategory
		{
			// AliIdApsContributionCategory and AliIdApsContributionGroup differ only after their
			// common prefix. The enum member must match the property name exactly, or the compiler
			// will accept a getter that reads the other column.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AliIdApsContributionCategory);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AliIdApsContributionGroup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdApsContributionGroup
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AliIdApsContributionGroup);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AliIdContributionApplicableForPensioner field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionApplicableForPensioner
		{
			// The property and enum member names here are long and close to their neighbours, so a
			// copy-and-paste slip between Ali fields is hard to spot by eye.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AliIdContributionApplicableForPensioner);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AliIdContributionBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionBy
		{
			// AliIdContributionBy also appears in ApsContributionFields and in the log class. This
			// one is tied to the item entity by ApsContributionItemFieldIndex.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AliIdContributionBy);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AliIdContributionDataType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionDataType
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AliIdContributionDataType);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AliIdContributionName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionName
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AliIdContributionName);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AliIdContributionType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionType
		{
			// AliIdContributionName, AliIdContributionType and AliIdContributionDataType are three
			// separate members. Filtering on one leaves the others free.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AliIdContributionType);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AliIdLookupParameter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdLookupParameter
		{
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AliIdLookupParameter);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.AliIdLookupTable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdLookupTable
		{
			// AliIdLookupParameter and AliIdLookupTable are read through separate factory calls.
			// Only the caller can combine them in one predicate.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.AliIdLookupTable);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// This entity has a single CurId, while the contribution classes have three CurId
			// properties with suffixes. None of those can be used in place of this one.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.CurId);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.NatIdNationality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatIdNationality
		{
			// Among these three field classes, NatIdNationality appears only in this one.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.NatIdNationality);}
		}
		/// <summary>Creates a new ApsContributionItemEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is present in every field class here. The enum passed is what makes this one
			// address the item entity's column.
			get { return	(SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ApsContributionItemFieldIndex.Rowguid);}
		}
	}
}
