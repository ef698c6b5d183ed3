namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	
	/// <summary>Field Creation Class for entity ApsContributionLookupEntity</summary>
	public class ApsContributionLookupFields	{
		/// <summary>Creates a new ApsContributionLookupEntity.AliIdApsContributionCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdApsContributionCategory
		{
			// Each read asks the factory for a field keyed by ApsContributionLookupFieldIndex, and
			// nothing is cached in this class. If the factory returns something other than an
			// EntityField2, the cast throws at runtime.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AliIdApsContributionCategory);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.AliIdApsContributionGroup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdApsContributionGroup
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AliIdApsContributionGroup);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.AliIdContributionBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AliIdContributionBy);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.AliIdContributionName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliIdContributionName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AliIdContributionName);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.AluActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluActive
		{
			// The enum member passed must match the property name. A mismatch compiles and
			// silently targets another field of the same entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AluActive);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.AluAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluAmount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AluAmount);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.AluCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AluCancelled);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.AluCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AluCreatedBy);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.AluCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AluCreatedOn);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.AluFromValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluFromValue
		{
			// AluFromValue and AluToValue are separate properties built from separate enum
			// members. Code that filters on a band must take each bound from its own property,
			// because nothing here ties the two together.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AluFromValue);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.AluId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AluId);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.AluIsPercentType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluIsPercentType
		{
			// AluIsPercentType exists only on this entity. ApsContributionLookupAuditFields offers
			// no matching property, so a predicate that uses it cannot be carried over to the
			// audit.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AluIsPercentType);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.AluToValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluToValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AluToValue);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.AluUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AluUpdatedBy);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.AluUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AluUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.AluUpdatedOn);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// CurId is also offered by the item audit and lookup audit classes. Each resolves
			// through its own index enum, so a field from one of them is not a substitute for this
			// one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.CurId);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.NatIdNationality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatIdNationality
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.NatIdNationality);}
		}

		/// <summary>Creates a new ApsContributionLookupEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionLookupFieldIndex.Rowguid);}
		}
	}
}
