using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GenericDataAccessLog</summary>
	public class GenericDataAccessLogFields
	{
		#region Class Member Declarations
		/// <summary>Gets the GdaAdditionalInfo field.</summary>
		public static EntityField2 GdaAdditionalInfo { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.GdaAdditionalInfo);}}
		/// <summary>Gets the GdaCreatedBy field.</summary>
		public static EntityField2 GdaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.GdaCreatedBy);}}
		/// <summary>Gets the GdaCreatedOn field.</summary>
		public static EntityField2 GdaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.GdaCreatedOn);}}
		/// <summary>Gets the GdaCreatedOnUtc field.</summary>
		public static EntityField2 GdaCreatedOnUtc { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.GdaCreatedOnUtc);}}
		/// <summary>Gets the GdaEndTime field.</summary>
		public static EntityField2 GdaEndTime { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.GdaEndTime);}}
		/// <summary>Gets the GdaId field.</summary>
		public static EntityField2 GdaId { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.GdaId);}}
		/// <summary>Gets the GdaRecordId field.</summary>
		public static EntityField2 GdaRecordId { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.GdaRecordId);}}
		/// <summary>Gets the GdaRequest field.</summary>
		public static EntityField2 GdaRequest { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.GdaRequest);}}
		/// <summary>Gets the GdaRequestBody field.</summary>
		public static EntityField2 GdaRequestBody { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.GdaRequestBody);}}
		/// <summary>Gets the GdaResponse field.</summary>
		public static EntityField2 GdaResponse { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.GdaResponse);}}
		/// <summary>Gets the GdaResponseXml field.</summary>
		public static EntityField2 GdaResponseXml { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.GdaResponseXml);}}
		/// <summary>Gets the GdaStartTime field.</summary>
		public static EntityField2 GdaStartTime { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.GdaStartTime);}}
		/// <summary>Gets the ModuleIdentifier field.</summary>
		public static EntityField2 ModuleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.ModuleIdentifier);}}
		/// <summary>Gets the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.Rowguid);}}
		/// <summary>Gets the SitId field.</summary>
		public static EntityField2 SitId { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.SitId);}}
		/// <summary>Gets the SsmId field.</summary>
		public static EntityField2 SsmId { get { return (EntityField2)EntityFieldFactory.Create(GenericDataAccessLogFieldIndex.SsmId);}}
		#endregion
	}
}
