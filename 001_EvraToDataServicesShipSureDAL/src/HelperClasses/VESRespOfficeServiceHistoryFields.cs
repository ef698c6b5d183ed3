using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines all type-safe EntityField2 type instance objects</summary>
	public class VESRespOfficeServiceHistoryFields
	{
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 RoleIdentifier
		{
			// Each read calls the factory again, so every access returns a separate field object;
			// setting an alias or expression on one does not change the field returned by a later
			// read.
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.RoleIdentifier);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 Rowguid
		{
			// The cast to EntityField2 assumes the factory builds adapter-style fields for this
			// index; if it returned another field type, the cast would throw InvalidCastException
			// at the first read.
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.Rowguid);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VesId
		{
			// The field index enum and these properties must stay in step; if a column is removed
			// from the index enum, this property no longer compiles.
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VesId);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VlkIdEventType
		{
			// Use a fresh field per predicate or sort clause rather than caching one across
			// queries, since a cached instance carries any alias set on it into later queries.
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VlkIdEventType);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VlkIdServiceType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VlkIdServiceType);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 WelnerenId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.WelnerenId);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VroAction
		{
			// No value is read here; the returned field only names the column for filters, sorts
			// and projections.
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VroAction);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VroCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VroCreatedBy);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VroCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VroCreatedOn);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VroId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VroId);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VroNewServiceFromDate
		{
			// The new-service and previous-service date pairs are separate fields, so a query that
			// compares the two periods needs both fields spelled out.
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VroNewServiceFromDate);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VroNewServiceToDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VroNewServiceToDate);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VroNewServiceValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VroNewServiceValue);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VroPreviousServiceFromDate
		{
			// This and the other previous-service fields are separate columns from their
			// new-service counterparts; filtering on one pair does not constrain the other.
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VroPreviousServiceFromDate);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VroPreviousServiceToDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VroPreviousServiceToDate);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VroPreviousServiceValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VroPreviousServiceValue);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VroServiceId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VroServiceId);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VroUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VroUpdatedBy);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VroUpdatedOn
		{
			// This field and its UTC counterpart below are distinct fields, and a query picks one
			// of them by choosing this property or the next.
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VroUpdatedOn);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VroUpdatedOnUtc
		{
			get { return (EntityField2)EntityFieldFactory.Create(VESRespOfficeServiceHistoryFieldIndex.VroUpdatedOnUtc);}
		}
	}

}
