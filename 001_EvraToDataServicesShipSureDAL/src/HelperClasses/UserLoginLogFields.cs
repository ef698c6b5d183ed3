/*
 * Exposes one static property per column of the user login log entity. Each property returns the
 * EntityField2 that EntityFieldFactory.Create builds for the matching UserLoginLogFieldIndex
 * member, cast to EntityField2. The class keeps no state of its own, so its getters can be read in
 * any order without setup. It follows the same pattern as UserDetailFields and differs only in the
 * index enum it hands to the factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserLoginLogEntity</summary>
	public class UserLoginLogFields
	{
		/// <summary>Creates a new UserLoginLogEntity.AppId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppId
		{
			// AppId is paired with UserLoginLogFieldIndex.AppId. The enum value, not the property
			// name, decides which column the factory builds, so a mismatched pair here would
			// quietly return another column's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.AppId); }
		}

		/// <summary>Creates a new UserLoginLogEntity.ConnectionId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConnectionId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.ConnectionId); }
		}

		/// <summary>Creates a new UserLoginLogEntity.Rowguid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid belongs to the login log entity. It comes from a different index enum
			// than UserDetailFields.Rowguid, so the two are not interchangeable in a join or
			// filter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new UserLoginLogEntity.UllClientAppVersion field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllClientAppVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.UllClientAppVersion); }
		}

		/// <summary>Creates a new UserLoginLogEntity.UllClientDeviceName field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllClientDeviceName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.UllClientDeviceName); }
		}

		/// <summary>Creates a new UserLoginLogEntity.UllClientExtraDetails field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllClientExtraDetails
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.UllClientExtraDetails); }
		}

		/// <summary>Creates a new UserLoginLogEntity.UllClientIpAddress field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllClientIpAddress
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.UllClientIpAddress); }
		}

		/// <summary>Creates a new UserLoginLogEntity.UllClientOs field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllClientOs
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.UllClientOs); }
		}

		/// <summary>Creates a new UserLoginLogEntity.UllId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllId
		{
			// Each read calls the factory anew. If the factory returns an object of another type,
			// the cast throws InvalidCastException at the moment UllId is read, not later when a
			// query built from it runs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.UllId); }
		}

		/// <summary>Creates a new UserLoginLogEntity.UllIsSuccess field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllIsSuccess
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.UllIsSuccess); }
		}

		/// <summary>Creates a new UserLoginLogEntity.UllLogInAttemptedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllLogInAttemptedOn
		{
			// The returned field is built from the index alone, so this getter reads and writes no
			// login log row. The field is tied to data only when a caller uses it in a filter,
			// sort or similar expression.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.UllLogInAttemptedOn); }
		}

		/// <summary>Creates a new UserLoginLogEntity.UllLogInFailureMessage field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllLogInFailureMessage
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.UllLogInFailureMessage); }
		}

		/// <summary>Creates a new UserLoginLogEntity.UllLoginUserId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllLoginUserId
		{
			// UllLoginUserId and UllLoginUserName are distinct members with distinct indexes. A
			// caller that swaps one property for the other gets a different column with no compile
			// error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.UllLoginUserId); }
		}

		/// <summary>Creates a new UserLoginLogEntity.UllLoginUserName field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllLoginUserName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.UllLoginUserName); }
		}

		/// <summary>Creates a new UserLoginLogEntity.UllSiteId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllSiteId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.UllSiteId); }
		}

		/// <summary>Creates a new UserLoginLogEntity.UllUserPrimaryRole field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UllUserPrimaryRole
		{
			// This is the last getter, in alphabetical order with the rest. Adding a column means
			// adding both a UserLoginLogFieldIndex member and a property here that passes it to
			// the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserLoginLogFieldIndex.UllUserPrimaryRole); }
		}

	}
}
