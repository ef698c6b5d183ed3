using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ENTPURCHINVENTORYEQUIPEntity</summary>
	public class ENTPURCHINVENTORYEQUIPFields
	{
		/// <summary>Creates a new ENTPURCHINVENTORYEQUIPEntity.EpeCreatedBy field instance</summary>
		public static EntityField2 EpeCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYEQUIPFieldIndex.EpeCreatedBy);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEQUIPEntity.EpeCreatedOn field instance</summary>
		public static EntityField2 EpeCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYEQUIPFieldIndex.EpeCreatedOn);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEQUIPEntity.EpeDeleted field instance</summary>
		public static EntityField2 EpeDeleted { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYEQUIPFieldIndex.EpeDeleted);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEQUIPEntity.EpeId field instance</summary>
		public static EntityField2 EpeId { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYEQUIPFieldIndex.EpeId);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEQUIPEntity.EpeNumberFitted field instance</summary>
		public static EntityField2 EpeNumberFitted { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYEQUIPFieldIndex.EpeNumberFitted);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEQUIPEntity.EpeUpdatedBy field instance</summary>
		public static EntityField2 EpeUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYEQUIPFieldIndex.EpeUpdatedBy);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEQUIPEntity.EpeUpdatedOn field instance</summary>
		public static EntityField2 EpeUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYEQUIPFieldIndex.EpeUpdatedOn);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEQUIPEntity.EpiId field instance</summary>
		public static EntityField2 EpiId { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYEQUIPFieldIndex.EpiId);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEQUIPEntity.EppId field instance</summary>
		public static EntityField2 EppId { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYEQUIPFieldIndex.EppId);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEQUIPEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYEQUIPFieldIndex.Rowguid);}}
	}
}
