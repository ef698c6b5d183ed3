using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserLastLoginLogEntity</summary>
	public partial class UserLastLoginLogFields
	{
		/// <summary>Creates a new UserLastLoginLogEntity.AppId field instance</summary>
		public static EntityField2 AppId
		{
			// Each read asks the factory for a field built from the index, so changes made to one
			// returned object are not seen by later reads of this property.
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.AppId);}
		}
		/// <summary>Creates a new UserLastLoginLogEntity.ConnectionId field instance</summary>
		public static EntityField2 ConnectionId
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.ConnectionId);}
		}
		/// <summary>Creates a new UserLastLoginLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new UserLastLoginLogEntity.UlgClientAppVersion field instance</summary>
		public static EntityField2 UlgClientAppVersion
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.UlgClientAppVersion);}
		}
		/// <summary>Creates a new UserLastLoginLogEntity.UlgClientDeviceName field instance</summary>
		public static EntityField2 UlgClientDeviceName
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.UlgClientDeviceName);}
		}
		/// <summary>Creates a new UserLastLoginLogEntity.UlgClientExtraDetails field instance</summary>
		public static EntityField2 UlgClientExtraDetails
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.UlgClientExtraDetails);}
		}
		/// <summary>Creates a new UserLastLoginLogEntity.UlgClientIpAddress field instance</summary>
		public static EntityField2 UlgClientIpAddress
		{
			// Build filters on this column from the field returned here, not from a shared
			// instance, so that an alias set for one query does not leak into another.
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.UlgClientIpAddress);}
		}
		/// <summary>Creates a new UserLastLoginLogEntity.UlgClientOs field instance</summary>
		public static EntityField2 UlgClientOs
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.UlgClientOs);}
		}
		/// <summary>Creates a new UserLastLoginLogEntity.UlgId field instance</summary>
		public static EntityField2 UlgId
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.UlgId);}
		}
		/// <summary>Creates a new UserLastLoginLogEntity.UlgIsSuccess field instance</summary>
		public static EntityField2 UlgIsSuccess
		{
			// Paired with UlgLogInAttemptedOn when the most recent successful attempt is wanted;
			// filter on this field and sort on the other.
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.UlgIsSuccess);}
		}
		/// <summary>Creates a new UserLastLoginLogEntity.UlgLogInAttemptedOn field instance</summary>
		public static EntityField2 UlgLogInAttemptedOn
		{
			// The cast to EntityField2 throws InvalidCastException if the factory returns another
			// field type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.UlgLogInAttemptedOn);}
		}
		/// <summary>Creates a new UserLastLoginLogEntity.UlgLoginUserId field instance</summary>
		public static EntityField2 UlgLoginUserId
		{
			// Every property in this class must pass a UserLastLoginLogFieldIndex value; reusing
			// an index from another entity's enum compiles only with a cast and would select the
			// wrong column.
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.UlgLoginUserId);}
		}
		/// <summary>Creates a new UserLastLoginLogEntity.UlgLoginUserName field instance</summary>
		public static EntityField2 UlgLoginUserName
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.UlgLoginUserName);}
		}
		/// <summary>Creates a new UserLastLoginLogEntity.UlgSiteId field instance</summary>
		public static EntityField2 UlgSiteId
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.UlgSiteId);}
		}
		/// <summary>Creates a new UserLastLoginLogEntity.UlgUserPrimaryRole field instance</summary>
		public static EntityField2 UlgUserPrimaryRole
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserLastLoginLogFieldIndex.UlgUserPrimaryRole);}
		}
	}
}
