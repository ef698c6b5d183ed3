using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the static field definitions for the <see cref="ApplicationListEntity"/> class.</summary>
	public class ApplicationListFields
	{
		#region Class Member Declarations
		/// <summary>Gets the EntityField2 object which maps onto field AppId in table 'ApplicationList'.</summary>
		public static EntityField2 AppId { get { return (EntityField2)EntityFieldFactory.Create(ApplicationListFieldIndex.AppId); } }
		/// <summary>Gets the EntityField2 object which maps onto field AppIdentifier in table 'ApplicationList'.</summary>
		public static EntityField2 AppIdentifier { get { return (EntityField2)EntityFieldFactory.Create(ApplicationListFieldIndex.AppIdentifier); } }
		/// <summary>Gets the EntityField2 object which maps onto field ApplicationName in table 'ApplicationList'.</summary>
		public static EntityField2 ApplicationName { get { return (EntityField2)EntityFieldFactory.Create(ApplicationListFieldIndex.ApplicationName); } }
		/// <summary>Gets the EntityField2 object which maps onto field CreatedBy in table 'ApplicationList'.</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApplicationListFieldIndex.CreatedBy); } }
		/// <summary>Gets the EntityField2 object which maps onto field CreatedOn in table 'ApplicationList'.</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApplicationListFieldIndex.CreatedOn); } }
		/// <summary>Gets the EntityField2 object which maps onto field DisplayName in table 'ApplicationList'.</summary>
		public static EntityField2 DisplayName { get { return (EntityField2)EntityFieldFactory.Create(ApplicationListFieldIndex.DisplayName); } }
		/// <summary>Gets the EntityField2 object which maps onto field IsApplicablForDocUpload in table 'ApplicationList'.</summary>
		public static EntityField2 IsApplicablForDocUpload { get { return (EntityField2)EntityFieldFactory.Create(ApplicationListFieldIndex.IsApplicablForDocUpload); } }
		/// <summary>Gets the EntityField2 object which maps onto field IsCheckVersionForDownload in table 'ApplicationList'.</summary>
		public static EntityField2 IsCheckVersionForDownload { get { return (EntityField2)EntityFieldFactory.Create(ApplicationListFieldIndex.IsCheckVersionForDownload); } }
		/// <summary>Gets the EntityField2 object which maps onto field Rowguid in table 'ApplicationList'.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApplicationListFieldIndex.Rowguid); } }
		/// <summary>Gets the EntityField2 object which maps onto field UpdatedBy in table 'ApplicationList'.</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApplicationListFieldIndex.UpdatedBy); } }
		/// <summary>Gets the EntityField2 object which maps onto field UpdatedOn in table 'ApplicationList'.</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApplicationListFieldIndex.UpdatedOn); } }
		/// <summary>Gets the EntityField2 object which maps onto field VectorIcon in table 'ApplicationList'.</summary>
		public static EntityField2 VectorIcon { get { return (EntityField2)EntityFieldFactory.Create(ApplicationListFieldIndex.VectorIcon); } }
	
		#endregion
	}
}
