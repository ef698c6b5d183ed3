namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	
	/// <summary>Field Creation Class for entity ApsContributionsSetEntity</summary>
	public class ApsContributionsSetFields	{
		/// <summary>Creates a new ApsContributionsSetEntity.AcsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcsActive
		{
			// Each getter resolves through ApsContributionsSetFieldIndex and calls the factory on
			// every read, keeping nothing. The explicit cast throws at runtime if the factory
			// returns a field that is not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionsSetFieldIndex.AcsActive);}
		}

		/// <summary>Creates a new ApsContributionsSetEntity.AcsCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcsCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionsSetFieldIndex.AcsCancelled);}
		}

		/// <summary>Creates a new ApsContributionsSetEntity.AcsContributionSetName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcsContributionSetName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionsSetFieldIndex.AcsContributionSetName);}
		}

		/// <summary>Creates a new ApsContributionsSetEntity.AcsCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcsCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionsSetFieldIndex.AcsCreatedBy);}
		}

		/// <summary>Creates a new ApsContributionsSetEntity.AcsCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcsCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionsSetFieldIndex.AcsCreatedOn);}
		}

		/// <summary>Creates a new ApsContributionsSetEntity.AcsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcsId
		{
			// The enum member must match the property name, since the compiler accepts any
			// existing member and a swap would return another field of this entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionsSetFieldIndex.AcsId);}
		}

		/// <summary>Creates a new ApsContributionsSetEntity.AcsNote field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcsNote
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionsSetFieldIndex.AcsNote);}
		}

		/// <summary>Creates a new ApsContributionsSetEntity.AcsUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcsUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionsSetFieldIndex.AcsUpdatedBy);}
		}

		/// <summary>Creates a new ApsContributionsSetEntity.AcsUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcsUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionsSetFieldIndex.AcsUpdatedOn);}
		}

		/// <summary>Creates a new ApsContributionsSetEntity.NatIdNationality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatIdNationality
		{
			// Unlike the item and lookup classes, this class offers no CurId. NatIdNationality
			// here resolves through this entity's own index enum and is not interchangeable with
			// the same-named property elsewhere.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionsSetFieldIndex.NatIdNationality);}
		}

		/// <summary>Creates a new ApsContributionsSetEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)DAL.FactoryClasses.EntityFieldFactory.Create(ApsContributionsSetFieldIndex.Rowguid);}
		}
	}
}
