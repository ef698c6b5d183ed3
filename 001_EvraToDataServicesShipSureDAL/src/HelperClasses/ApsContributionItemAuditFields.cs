/*
 * Maps each column of ApsContributionItemAuditEntity to a static read-only property that passes
 * the matching ApsContributionItemAuditFieldIndex member to EntityFieldFactory.Create and casts
 * the result to LLBLGen Pro's EntityField2. The class stores nothing, so its properties share no
 * state and can be read in any order. Each read goes back to the factory. Callers use the returned
 * field objects to name this entity's columns when building LLBLGen predicates, sort clauses or
 * projections.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	
	/// <summary>Field Creation Class for entity ApsContributionItemAuditEntity</summary>
	public class ApsContributionItemAuditFields	{
		/// <summary>Creates a new ApsContributionItemAuditEntity.AciActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciActive
		{
			// The explicit cast throws InvalidCastException if the factory's result for AciActive
			// is not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AciActive);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AciCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciCancelled
		{
			// No result is cached in this class, so each read of AciCancelled calls the factory
			// again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AciCancelled);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AciContributionItemValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciContributionItemValue
		{
			// The property and the enum member share the name AciContributionItemValue, so
			// renaming the enum member without changing this line breaks the build.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AciContributionItemValue);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AciCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciCreatedBy
		{
			// Like the other getters, this one takes no arguments and depends only on the
			// AciCreatedBy index value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AciCreatedBy);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AciCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciCreatedOn
		{
			// Reading AciCreatedOn has no side effect in this class, so it can be read in any
			// order relative to the other properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AciCreatedOn);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AciId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciId
		{
			// AciId is requested the same way as every other column, and nothing in this class
			// sets it apart from the other fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AciId);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AciNote field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciNote
		{
			// Every property here returns EntityField2 whatever the column's data type, so
			// AciNote's type must be read from the field object, not from this signature.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AciNote);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AciUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciUpdatedBy
		{
			// AciUpdatedBy passes its own enum member, distinct from AciCreatedBy's, so the two
			// properties yield fields for different columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AciUpdatedBy);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AciUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AciUpdatedOn
		{
			// AciUpdatedOn follows the same pattern: one enum member goes in and one cast
			// EntityField2 comes out.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AciUpdatedOn);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AcsIdContributionSet field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcsIdContributionSet
		{
			// The getter passes AcsIdContributionSet through unchanged, and the name is identical
			// in the property and the enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AcsIdContributionSet);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AliIdApsContributionCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdApsContributionCategory
		{
			// This passes ApsContributionItemAuditFieldIndex rather than the same-named member of
			// ApsContributionLookupAuditFieldIndex, so the two classes'
			// AliIdApsContributionCategory properties are not interchangeable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AliIdApsContributionCategory);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AliIdApsContributionGroup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdApsContributionGroup
		{
			// AliIdApsContributionGroup resolves against this entity's index enum only.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AliIdApsContributionGroup);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AliIdContributionApplicableForPensioner field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionApplicableForPensioner
		{
			// ApsContributionLookupAuditFields has no property with this name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AliIdContributionApplicableForPensioner);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AliIdContributionBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionBy
		{
			// This returns the AliIdContributionBy field through the same factory call as the
			// rest.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AliIdContributionBy);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AliIdContributionDataType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionDataType
		{
			// AliIdContributionDataType also has no same-named property in
			// ApsContributionLookupAuditFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AliIdContributionDataType);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AliIdContributionName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionName
		{
			// The lookup audit class has a property with the same name, but the enum type passed
			// here differs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AliIdContributionName);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AliIdContributionType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionType
		{
			// Of the two audit field classes, only this one has AliIdContributionType.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AliIdContributionType);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AliIdLookupParameter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdLookupParameter
		{
			// This getter neither validates AliIdLookupParameter nor combines it with
			// AliIdLookupTable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AliIdLookupParameter);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.AliIdLookupTable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdLookupTable
		{
			// AliIdLookupTable uses the same single-call getter as the other properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.AliIdLookupTable);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// CurId also exists in ApsContributionLookupAuditFields, so use the property of the
			// entity being queried, because each passes its own enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.CurId);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.NatIdNationality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatIdNationality
		{
			// Like CurId, NatIdNationality is repeated across the field classes, with a different
			// enum argument for each entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.NatIdNationality);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is exposed like any other column, and this getter adds no GUID handling of
			// its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.UpdateType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdateType
		{
			// UpdateType goes through the same factory call, and this class gives it no special
			// treatment.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.UpdateType);}
		}

		/// <summary>Creates a new ApsContributionItemAuditEntity.UpdateUtcdate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdateUtcdate
		{
			// As with every other property, a null result from the factory would pass through the
			// reference cast as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionItemAuditFieldIndex.UpdateUtcdate);}
		}
	}
}
