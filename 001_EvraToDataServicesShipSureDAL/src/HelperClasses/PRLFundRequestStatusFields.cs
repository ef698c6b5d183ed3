///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////


using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the Entity fields for the PRLFundRequestStatus Entity. These objects are used by the database adapter code as well as the linq provider.</summary>
	public class PRLFundRequestStatusFields
	{
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the FrsCancelled field in the PRLFundRequestStatus table.</summary>
		public static EntityField2 FrsCancelled { get { return ((EntityField2)EntityFieldFactory.Create(PRLFundRequestStatusFieldIndex.FrsCancelled));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the FrsCreatedBy field in the PRLFundRequestStatus table.</summary>
		public static EntityField2 FrsCreatedBy { get { return ((EntityField2)EntityFieldFactory.Create(PRLFundRequestStatusFieldIndex.FrsCreatedBy));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the FrsCreatedOn field in the PRLFundRequestStatus table.</summary>
		public static EntityField2 FrsCreatedOn { get { return ((EntityField2)EntityFieldFactory.Create(PRLFundRequestStatusFieldIndex.FrsCreatedOn));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the FrsId field in the PRLFundRequestStatus table.</summary>
		public static EntityField2 FrsId { get { return ((EntityField2)EntityFieldFactory.Create(PRLFundRequestStatusFieldIndex.FrsId));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the FrsSortOrder field in the PRLFundRequestStatus table.</summary>
		public static EntityField2 FrsSortOrder { get { return ((EntityField2)EntityFieldFactory.Create(PRLFundRequestStatusFieldIndex.FrsSortOrder));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the FrsStatusBackgroundColor field in the PRLFundRequestStatus table.</summary>
		public static EntityField2 FrsStatusBackgroundColor { get { return ((EntityField2)EntityFieldFactory.Create(PRLFundRequestStatusFieldIndex.FrsStatusBackgroundColor));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the FrsStatusDescription field in the PRLFundRequestStatus table.</summary>
		public static EntityField2 FrsStatusDescription { get { return ((EntityField2)EntityFieldFactory.Create(PRLFundRequestStatusFieldIndex.FrsStatusDescription));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the FrsStatusForegroundColor field in the PRLFundRequestStatus table.</summary>
		public static EntityField2 FrsStatusForegroundColor { get { return ((EntityField2)EntityFieldFactory.Create(PRLFundRequestStatusFieldIndex.FrsStatusForegroundColor));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the FrsStatusShortCode field in the PRLFundRequestStatus table.</summary>
		public static EntityField2 FrsStatusShortCode { get { return ((EntityField2)EntityFieldFactory.Create(PRLFundRequestStatusFieldIndex.FrsStatusShortCode));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the FrsUpdatedBy field in the PRLFundRequestStatus table.</summary>
		public static EntityField2 FrsUpdatedBy { get { return ((EntityField2)EntityFieldFactory.Create(PRLFundRequestStatusFieldIndex.FrsUpdatedBy));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the FrsUpdatedOn field in the PRLFundRequestStatus table.</summary>
		public static EntityField2 FrsUpdatedOn { get { return ((EntityField2)EntityFieldFactory.Create(PRLFundRequestStatusFieldIndex.FrsUpdatedOn));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the Rowguid field in the PRLFundRequestStatus table.</summary>
		public static EntityField2 Rowguid { get { return ((EntityField2)EntityFieldFactory.Create(PRLFundRequestStatusFieldIndex.Rowguid));}}
	}
}
