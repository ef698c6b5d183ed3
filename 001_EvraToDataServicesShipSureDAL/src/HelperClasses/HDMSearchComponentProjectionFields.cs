using SD.LLBLGen.Pro.ORMSupportClasses;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the FieldInfo objects for the HDMSearchComponentProjection projection/poco class.<br/><br/></summary>
	public class HDMSearchComponentProjectionFields
	{
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.ComponentId. </summary>
		public static EntityField2 ComponentId { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.ComponentId);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.ComponentName. </summary>
		public static EntityField2 ComponentName { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.ComponentName);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.Model. </summary>
		public static EntityField2 Model { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.Model);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.SystemAreaId. </summary>
		public static EntityField2 SystemAreaId { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.SystemAreaId);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.Position. </summary>
		public static EntityField2 Position { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.Position);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.IsActive. </summary>
		public static EntityField2 IsActive { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.IsActive);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.ParentComponentId. </summary>
		public static EntityField2 ParentComponentId { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.ParentComponentId);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.IsCritical. </summary>
		public static EntityField2 IsCritical { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.IsCritical);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.Maker. </summary>
		public static EntityField2 Maker { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.Maker);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.AlternativeNumber. </summary>
		public static EntityField2 AlternativeNumber { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.AlternativeNumber);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.AlternateName. </summary>
		public static EntityField2 AlternateName { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.AlternateName);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.ComponentCode. </summary>
		public static EntityField2 ComponentCode { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.ComponentCode);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.DepartmentId. </summary>
		public static EntityField2 DepartmentId { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.DepartmentId);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.DepartmentName. </summary>
		public static EntityField2 DepartmentName { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.DepartmentName);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.WarrantyDate. </summary>
		public static EntityField2 WarrantyDate { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.WarrantyDate);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.IsRunningHoursCounter. </summary>
		public static EntityField2 IsRunningHoursCounter { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.IsRunningHoursCounter);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.IsRevolutionsCounter. </summary>
		public static EntityField2 IsRevolutionsCounter { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.IsRevolutionsCounter);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.IsEventsCounter. </summary>
		public static EntityField2 IsEventsCounter { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.IsEventsCounter);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.MakerId. </summary>
		public static EntityField2 MakerId { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.MakerId);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.IsPmscomponentLinked. </summary>
		public static EntityField2 IsPmscomponentLinked { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.IsPmscomponentLinked);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMSearchComponentProjectionFieldIndex.TotalRecords. </summary>
		public static EntityField2 TotalRecords { get { return (EntityField2)EntityFieldFactory.Create(HDMSearchComponentProjectionFieldIndex.TotalRecords);}}
	}
}
