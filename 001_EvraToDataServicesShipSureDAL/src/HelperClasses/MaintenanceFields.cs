using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity MaintenanceEntity
	/// </summary>
	public class MaintenanceFields
	{
		#region Class Property Declarations

		/// <summary>Gets the EntityField2 object for the field AppName. </summary>
		/// <value>The EntityField2 instance pointing to field AppName</value>
		public static EntityField2 AppName { get { return (EntityField2)EntityFieldFactory.Create(MaintenanceFieldIndex.AppName);}}
		/// <summary>Gets the EntityField2 object for the field MaiId. </summary>
		/// <value>The EntityField2 instance pointing to field MaiId</value>
		public static EntityField2 MaiId { get { return (EntityField2)EntityFieldFactory.Create(MaintenanceFieldIndex.MaiId);}}
		/// <summary>Gets the EntityField2 object for the field Message. </summary>
		/// <value>The EntityField2 instance pointing to field Message</value>
		public static EntityField2 Message { get { return (EntityField2)EntityFieldFactory.Create(MaintenanceFieldIndex.Message);}}
		/// <summary>Gets the EntityField2 object for the field Rowguid. </summary>
		/// <value>The EntityField2 instance pointing to field Rowguid</value>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(MaintenanceFieldIndex.Rowguid);}}
		/// <summary>Gets the EntityField2 object for the field Status. </summary>
		/// <value>The EntityField2 instance pointing to field Status</value>
		public static EntityField2 Status { get { return (EntityField2)EntityFieldFactory.Create(MaintenanceFieldIndex.Status);}}

		#endregion
	}
}
