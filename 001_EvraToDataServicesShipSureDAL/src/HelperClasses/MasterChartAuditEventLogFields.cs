using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity MasterChartAuditEventLogEntity
	/// </summary>
	public class MasterChartAuditEventLogFields
	{
		#region Class Property Declarations

		/// <summary>Gets the EntityField2 object for the field CmeId. </summary>
		/// <value>The EntityField2 instance pointing to field CmeId</value>
		public static EntityField2 CmeId { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventLogFieldIndex.CmeId);}}
		/// <summary>Gets the EntityField2 object for the field CmhId. </summary>
		/// <value>The EntityField2 instance pointing to field CmhId</value>
		public static EntityField2 CmhId { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventLogFieldIndex.CmhId);}}
		/// <summary>Gets the EntityField2 object for the field MulCreatedBy. </summary>
		/// <value>The EntityField2 instance pointing to field MulCreatedBy</value>
		public static EntityField2 MulCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventLogFieldIndex.MulCreatedBy);}}
		/// <summary>Gets the EntityField2 object for the field MulCreatedOn. </summary>
		/// <value>The EntityField2 instance pointing to field MulCreatedOn</value>
		public static EntityField2 MulCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventLogFieldIndex.MulCreatedOn);}}
		/// <summary>Gets the EntityField2 object for the field MulEvent. </summary>
		/// <value>The EntityField2 instance pointing to field MulEvent</value>
		public static EntityField2 MulEvent { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventLogFieldIndex.MulEvent);}}
		/// <summary>Gets the EntityField2 object for the field MulId. </summary>
		/// <value>The EntityField2 instance pointing to field MulId</value>
		public static EntityField2 MulId { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventLogFieldIndex.MulId);}}
		/// <summary>Gets the EntityField2 object for the field MulUpdatedBy. </summary>
		/// <value>The EntityField2 instance pointing to field MulUpdatedBy</value>
		public static EntityField2 MulUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventLogFieldIndex.MulUpdatedBy);}}
		/// <summary>Gets the EntityField2 object for the field MulUpdatedOn. </summary>
		/// <value>The EntityField2 instance pointing to field MulUpdatedOn</value>
		public static EntityField2 MulUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventLogFieldIndex.MulUpdatedOn);}}
		/// <summary>Gets the EntityField2 object for the field MulUpdatedOnUtc. </summary>
		/// <value>The EntityField2 instance pointing to field MulUpdatedOnUtc</value>
		public static EntityField2 MulUpdatedOnUtc { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventLogFieldIndex.MulUpdatedOnUtc);}}
		/// <summary>Gets the EntityField2 object for the field RoleIdentifier. </summary>
		/// <value>The EntityField2 instance pointing to field RoleIdentifier</value>
		public static EntityField2 RoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventLogFieldIndex.RoleIdentifier);}}
		/// <summary>Gets the EntityField2 object for the field Rowguid. </summary>
		/// <value>The EntityField2 instance pointing to field Rowguid</value>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(MasterChartAuditEventLogFieldIndex.Rowguid);}}

		#endregion
	}
}
