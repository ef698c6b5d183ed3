namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserIdExtEntity</summary>
	public class UserIdExtFields
	{
		/// <summary>Creates a new UserIdExtEntity.ChsId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsId
		{
			// Every getter in this class passes a UserIdExtFieldIndex member. Passing a member of
			// another entity's index enum would not compile, which keeps these fields tied to
			// UserIdExtEntity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.ChsId); }
		}

		/// <summary>Creates a new UserIdExtEntity.Rowguid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new UserIdExtEntity.UsrId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId
		{
			// UsrId here belongs to UserIdExtEntity. Pairing it with UserDetailFields.UsrId in a
			// predicate relates the two tables rather than comparing a field with itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UsrId); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstCancelled field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstCancelled); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstCreatedBy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstCreatedBy); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstCreatedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstCreatedOn); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstId
		{
			// Because the factory runs on each read, UstId used in both a filter and a sort is two
			// separate field objects built from the same index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstId); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstIsManager field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstIsManager
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstIsManager); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstIsTempPass field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstIsTempPass
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstIsTempPass); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstManager field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstManager
		{
			// The property name and index member must stay identical. Swapping UstManager and
			// UstManagerRank would still compile and build a field, but would query the wrong
			// column without any error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstManager); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstManagerRank field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstManagerRank
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstManagerRank); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstOtHours field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstOtHours
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstOtHours); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstPassword field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstPassword
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstPassword); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstSvlId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstSvlId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstSvlId); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstUid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstUid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstUid); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstUpdatedBy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstUpdatedBy); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstUpdatedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstUpdatedOn); }
		}

		/// <summary>Creates a new UserIdExtEntity.UstWorkingHours field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UstWorkingHours
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.UstWorkingHours); }
		}

		/// <summary>Creates a new UserIdExtEntity.VesId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// The cast to EntityField2 holds only as long as the factory returns that type for
			// this index; any other type throws InvalidCastException on access.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserIdExtFieldIndex.VesId); }
		}

	}
}
