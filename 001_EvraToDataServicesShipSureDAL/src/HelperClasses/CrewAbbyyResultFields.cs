using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewAbbyyResultEntity
	/// </summary>
	public class CrewAbbyyResultFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Gets a new EntityField2 object for the field CarCancelled. This property is read-only.
		/// </summary>
		public static EntityField2 CarCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.CarCancelled);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CarComments. This property is read-only.
		/// </summary>
		public static EntityField2 CarComments { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.CarComments);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CarCreatedBy. This property is read-only.
		/// </summary>
		public static EntityField2 CarCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.CarCreatedBy);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CarCreatedOn. This property is read-only.
		/// </summary>
		public static EntityField2 CarCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.CarCreatedOn);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CarDocdata. This property is read-only.
		/// </summary>
		public static EntityField2 CarDocdata { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.CarDocdata);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CarErrmsg. This property is read-only.
		/// </summary>
		public static EntityField2 CarErrmsg { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.CarErrmsg);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CarId. This property is read-only.
		/// </summary>
		public static EntityField2 CarId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.CarId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CarStatus. This property is read-only.
		/// </summary>
		public static EntityField2 CarStatus { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.CarStatus);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CarUpdatedBy. This property is read-only.
		/// </summary>
		public static EntityField2 CarUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.CarUpdatedBy);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CarUpdatedOn. This property is read-only.
		/// </summary>
		public static EntityField2 CarUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.CarUpdatedOn);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CasId. This property is read-only.
		/// </summary>
		public static EntityField2 CasId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.CasId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CrdId. This property is read-only.
		/// </summary>
		public static EntityField2 CrdId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.CrdId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CrwId. This property is read-only.
		/// </summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.CrwId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field DocId. This property is read-only.
		/// </summary>
		public static EntityField2 DocId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.DocId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field DspId. This property is read-only.
		/// </summary>
		public static EntityField2 DspId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.DspId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field Rowguid. This property is read-only.
		/// </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyResultFieldIndex.Rowguid);}}
		#endregion
	}
}
