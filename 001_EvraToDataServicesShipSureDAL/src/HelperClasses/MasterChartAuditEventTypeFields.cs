using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity MasterChartAuditEventTypeEntity
	/// </summary>
	public class MasterChartAuditEventTypeFields
	{
		#region Class Property Declarations

		/// <summary>Gets the EntityField2 object for the field CmeCreatedBy. </summary>
		/// <value>The EntityField2 instance pointing to field CmeCreatedBy</value>
		public static EntityField2 CmeCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventTypeFieldIndex.CmeCreatedBy);}}
		/// <summary>Gets the EntityField2 object for the field CmeCreatedOn. </summary>
		/// <value>The EntityField2 instance pointing to field CmeCreatedOn</value>
		public static EntityField2 CmeCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventTypeFieldIndex.CmeCreatedOn);}}
		/// <summary>Gets the EntityField2 object for the field CmeId. </summary>
		/// <value>The EntityField2 instance pointing to field CmeId</value>
		public static EntityField2 CmeId { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventTypeFieldIndex.CmeId);}}
		/// <summary>Gets the EntityField2 object for the field CmeName. </summary>
		/// <value>The EntityField2 instance pointing to field CmeName</value>
		public static EntityField2 CmeName { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventTypeFieldIndex.CmeName);}}
		/// <summary>Gets the EntityField2 object for the field CmeUpdatedBy. </summary>
		/// <value>The EntityField2 instance pointing to field CmeUpdatedBy</value>
		public static EntityField2 CmeUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventTypeFieldIndex.CmeUpdatedBy);}}
		/// <summary>Gets the EntityField2 object for the field CmeUpdatedOn. </summary>
		/// <value>The EntityField2 instance pointing to field CmeUpdatedOn</value>
		public static EntityField2 CmeUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventTypeFieldIndex.CmeUpdatedOn);}}
		/// <summary>Gets the EntityField2 object for the field Rowguid. </summary>
		/// <value>The EntityField2 instance pointing to field Rowguid</value>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventTypeFieldIndex.Rowguid);}}

		#endregion
	}
}
