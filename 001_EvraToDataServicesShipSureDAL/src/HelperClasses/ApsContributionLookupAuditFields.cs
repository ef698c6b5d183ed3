/*
 * Maps each column of ApsContributionLookupAuditEntity to a static property that passes the
 * matching ApsContributionLookupAuditFieldIndex member to EntityFieldFactory.Create and casts the
 * result to LLBLGen Pro's EntityField2. Nothing is stored, so the properties share no state and
 * may be read in any order. The class has the same shape as ApsContributionItemAuditFields, but
 * every call passes this entity's own enum. Same-named properties such as CurId or Rowguid
 * therefore name different entities' columns.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	
	/// <summary>Field Creation Class for entity ApsContributionLookupAuditEntity</summary>
	public class ApsContributionLookupAuditFields	{
		/// <summary>Creates a new ApsContributionLookupAuditEntity.AliIdApsContributionCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdApsContributionCategory
		{
			// Here AliIdApsContributionCategory resolves against
			// ApsContributionLookupAuditFieldIndex rather than the item audit enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.AliIdApsContributionCategory);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.AliIdApsContributionGroup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdApsContributionGroup
		{
			// Each read of AliIdApsContributionGroup calls the factory again, so keep the result
			// in a local when reusing it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.AliIdApsContributionGroup);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.AliIdContributionBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionBy
		{
			// AliIdContributionBy takes one enum member in and returns one EntityField2 through
			// the explicit cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.AliIdContributionBy);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.AliIdContributionName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionName
		{
			// If the factory returned a different type for AliIdContributionName, this cast would
			// throw InvalidCastException when the property is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.AliIdContributionName);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.AluActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluActive
		{
			// AluActive maps one-to-one to the index member of the same name, as do all the
			// properties below it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.AluActive);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.AluAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluAmount
		{
			// This signature does not express AluAmount's column type, because every property
			// returns EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.AluAmount);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.AluCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluCancelled
		{
			// AluCancelled uses the same getter shape, and the class adds no filtering on it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.AluCancelled);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.AluCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluCreatedBy
		{
			// Renaming AluCreatedBy in the index enum requires the same change here, or
			// compilation fails.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.AluCreatedBy);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.AluCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluCreatedOn
		{
			// AluCreatedOn is read independently of AluCreatedBy, and neither getter depends on
			// the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.AluCreatedOn);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.AluFromValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluFromValue
		{
			// AluFromValue and AluToValue are separate fields, and nothing in this class pairs or
			// orders them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.AluFromValue);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.AluId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluId
		{
			// AluId is mapped through the same call as every other field, with no special handling
			// here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.AluId);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.AluToValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluToValue
		{
			// AluToValue returns its own field, and any combination with AluFromValue is left to
			// callers.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.AluToValue);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.AluUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluUpdatedBy
		{
			// AluUpdatedBy follows the shared pattern with its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.AluUpdatedBy);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.AluUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluUpdatedOn
		{
			// AluUpdatedOn passes its matching ApsContributionLookupAuditFieldIndex member
			// unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.AluUpdatedOn);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// This CurId differs from ApsContributionItemAuditFields.CurId because the enum
			// argument differs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.CurId);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.NatIdNationality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatIdNationality
		{
			// NatIdNationality likewise resolves against this entity's index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.NatIdNationality);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This getter gives Rowguid no GUID-specific handling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.UpdateType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdateType
		{
			// UpdateType and UpdateUtcdate end the list in both audit field classes, and here they
			// pass this entity's index members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.UpdateType);}
		}

		/// <summary>Creates a new ApsContributionLookupAuditEntity.UpdateUtcdate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdateUtcdate
		{
			// A null factory result would pass through the reference cast as null rather than
			// throw.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupAuditFieldIndex.UpdateUtcdate);}
		}
	}
}
