using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewAbbyyProcessedEntity
	/// </summary>
	public class CrewAbbyyProcessedFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Gets a new EntityField2 object for the field CapApprovedby. This property is read-only.
		/// </summary>
		public static EntityField2 CapApprovedby { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapApprovedby);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapCancelled. This property is read-only.
		/// </summary>
		public static EntityField2 CapCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapCancelled);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapComments. This property is read-only.
		/// </summary>
		public static EntityField2 CapComments { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapComments);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapCompareResult. This property is read-only.
		/// </summary>
		public static EntityField2 CapCompareResult { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapCompareResult);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapCountry. This property is read-only.
		/// </summary>
		public static EntityField2 CapCountry { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapCountry);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapCreatedBy. This property is read-only.
		/// </summary>
		public static EntityField2 CapCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapCreatedBy);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapCreatedOn. This property is read-only.
		/// </summary>
		public static EntityField2 CapCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapCreatedOn);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapDoctype. This property is read-only.
		/// </summary>
		public static EntityField2 CapDoctype { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapDoctype);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapExpiry. This property is read-only.
		/// </summary>
		public static EntityField2 CapExpiry { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapExpiry);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapGrade. This property is read-only.
		/// </summary>
		public static EntityField2 CapGrade { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapGrade);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapId. This property is read-only.
		/// </summary>
		public static EntityField2 CapId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapIssued. This property is read-only.
		/// </summary>
		public static EntityField2 CapIssued { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapIssued);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapNumber. This property is read-only.
		/// </summary>
		public static EntityField2 CapNumber { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapNumber);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapPlace. This property is read-only.
		/// </summary>
		public static EntityField2 CapPlace { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapPlace);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapScore. This property is read-only.
		/// </summary>
		public static EntityField2 CapScore { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapScore);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapSubdoctype. This property is read-only.
		/// </summary>
		public static EntityField2 CapSubdoctype { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapSubdoctype);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapUpdatedBy. This property is read-only.
		/// </summary>
		public static EntityField2 CapUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapUpdatedBy);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CapUpdatedOn. This property is read-only.
		/// </summary>
		public static EntityField2 CapUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CapUpdatedOn);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CarId. This property is read-only.
		/// </summary>
		public static EntityField2 CarId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CarId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CppId. This property is read-only.
		/// </summary>
		public static EntityField2 CppId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CppId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field CrdId. This property is read-only.
		/// </summary>
		public static EntityField2 CrdId { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.CrdId);}}
		/// <summary>
		/// Gets a new EntityField2 object for the field Rowguid. This property is read-only.
		/// </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAbbyyProcessedFieldIndex.Rowguid);}}
		#endregion
	}
}
