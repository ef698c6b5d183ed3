using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewAddressEntity
	/// </summary>
	public class CrewAddressFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Gets a new EntityField2 object for the field AddId. This property is read-only.
		/// </summary>
		public static EntityField2 AddId { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.AddId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CadActive. This property is read-only.
		/// </summary>
		public static EntityField2 CadActive { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.CadActive);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CadCancelled. This property is read-only.
		/// </summary>
		public static EntityField2 CadCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.CadCancelled);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CadCreatedBy. This property is read-only.
		/// </summary>
		public static EntityField2 CadCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.CadCreatedBy);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CadCreatedOn. This property is read-only.
		/// </summary>
		public static EntityField2 CadCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.CadCreatedOn);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CadDateEffective. This property is read-only.
		/// </summary>
		public static EntityField2 CadDateEffective { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.CadDateEffective);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CadDateExpired. This property is read-only.
		/// </summary>
		public static EntityField2 CadDateExpired { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.CadDateExpired);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CadId. This property is read-only.
		/// </summary>
		public static EntityField2 CadId { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.CadId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CadPrimaryAddress. This property is read-only.
		/// </summary>
		public static EntityField2 CadPrimaryAddress { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.CadPrimaryAddress);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CadSupersededBy. This property is read-only.
		/// </summary>
		public static EntityField2 CadSupersededBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.CadSupersededBy);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CadUpdatedBy. This property is read-only.
		/// </summary>
		public static EntityField2 CadUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.CadUpdatedBy);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CadUpdatedOn. This property is read-only.
		/// </summary>
		public static EntityField2 CadUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.CadUpdatedOn);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CrwId. This property is read-only.
		/// </summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.CrwId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field LanId. This property is read-only.
		/// </summary>
		public static EntityField2 LanId { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.LanId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field MatId. This property is read-only.
		/// </summary>
		public static EntityField2 MatId { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.MatId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field Rowguid. This property is read-only.
		/// </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAddressFieldIndex.Rowguid);}}
		#endregion
	}
}
