using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewAbbyySentEntity
	/// </summary>
	public class CrewAbbyySentFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Gets a new EntityField2 object for the field CasBatchId. This property is read-only.
		/// </summary>
		public static EntityField2 CasBatchId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.CasBatchId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CasCancelled. This property is read-only.
		/// </summary>
		public static EntityField2 CasCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.CasCancelled);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CasCreatedBy. This property is read-only.
		/// </summary>
		public static EntityField2 CasCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.CasCreatedBy);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CasCreatedOn. This property is read-only.
		/// </summary>
		public static EntityField2 CasCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.CasCreatedOn);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CasId. This property is read-only.
		/// </summary>
		public static EntityField2 CasId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.CasId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CasUpdatedBy. This property is read-only.
		/// </summary>
		public static EntityField2 CasUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.CasUpdatedBy);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CasUpdatedOn. This property is read-only.
		/// </summary>
		public static EntityField2 CasUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.CasUpdatedOn);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CpsId. This property is read-only.
		/// </summary>
		public static EntityField2 CpsId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.CpsId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CrdId. This property is read-only.
		/// </summary>
		public static EntityField2 CrdId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.CrdId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CrwId. This property is read-only.
		/// </summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.CrwId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field DocId. This property is read-only.
		/// </summary>
		public static EntityField2 DocId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.DocId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field DspFilename. This property is read-only.
		/// </summary>
		public static EntityField2 DspFilename { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.DspFilename);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field DspId. This property is read-only.
		/// </summary>
		public static EntityField2 DspId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.DspId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field DspScanSitId. This property is read-only.
		/// </summary>
		public static EntityField2 DspScanSitId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.DspScanSitId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field Rowguid. This property is read-only.
		/// </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyySentFieldIndex.Rowguid);}}
		#endregion
	}
}
