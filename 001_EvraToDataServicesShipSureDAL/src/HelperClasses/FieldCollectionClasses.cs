namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Static accessors for the IncidentsDimension entity's fields, used to build filters, sort
	/// clauses and projections. Every getter calls EntityFieldFactory.Create with its
	/// IncidentsDimensionFieldIndex value each time it is read. Nothing is cached in this class, so
	/// any state a caller puts on the returned field (an alias, an expression) lives only on the
	/// object that call received. The cast to EntityField2 depends on the factory returning that
	/// type for these indexes; any other type throws InvalidCastException at runtime, not at
	/// compile time. Each property must name the enum member of the same name. If a property is
	/// pointed at another member, it still compiles but queries the wrong column. Several names
	/// here (Rowguid, VesId) also appear in the other classes below. They are bound to different
	/// FieldIndex enums, so a field from this class cannot stand in for a field of the same name on
	/// another entity.
	/// </summary>
	public class IncidentsDimensionFields
	{
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the AcceptStatus field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcceptStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.AcceptStatus); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the ChapterEight field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChapterEight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.ChapterEight); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Classification field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Classification { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.Classification); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the ClassificationSociety field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClassificationSociety { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.ClassificationSociety); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Client field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Client { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.Client); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Country field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Country { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.Country); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Created field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Created { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.Created); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the DocumentKey field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.DocumentKey); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the DocumentType field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.DocumentType); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Dwt field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dwt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.Dwt); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Flag field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Flag { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.Flag); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the HullType field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HullType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.HullType); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Imo field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Imo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.Imo); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the InspectingCompany field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InspectingCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.InspectingCompany); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the InspectionDate field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InspectionDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.InspectionDate); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the InspectionOperation field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InspectionOperation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.InspectionOperation); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the InspectorName field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InspectorName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.InspectorName); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Mso field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Mso { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.Mso); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Nationality2ndOfficer field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nationality2ndOfficer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.Nationality2ndOfficer); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the NationalityChiefEngineer field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NationalityChiefEngineer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.NationalityChiefEngineer); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the NationalityChiefOfficer field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NationalityChiefOfficer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.NationalityChiefOfficer); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Office field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Office { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.Office); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the OilMajor field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OilMajor { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.OilMajor); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the OperatingCompany field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperatingCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.OperatingCompany); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Port field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Port { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.Port); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Rowguid field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.Rowguid); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Status field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.Status); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the UploadDate field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.UploadDate); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the UploadedOn field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.UploadedOn); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the UploadId field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.UploadId); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Version field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Version { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.Version); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the VesId field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.VesId); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the VesselName field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.VesselName); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the YearBuilt field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 YearBuilt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentsDimensionFieldIndex.YearBuilt); }}
	}
	/// <summary>
	/// Static accessors for the InspectionChapterReference entity's fields, each resolved through
	/// EntityFieldFactory.Create with an InspectionChapterReferenceFieldIndex value on every read.
	/// The Icr prefix and the NtyId, VrpId and Rowguid names match the enum members one to one.
	/// Renaming a property without renaming its enum member, or the other way round, breaks every
	/// caller that filters or sorts by that name. The same rule as the other classes applies to the
	/// cast: the factory must yield an EntityField2 for each index, or the getter throws when it is
	/// read. Rowguid here refers to this entity's column only. It is not the Rowguid of
	/// IncidentsDimension or the marine question entities, even though the property name is the
	/// same.
	/// </summary>
	public class InspectionChapterReferenceFields
	{
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the IcrCreatedBy field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionChapterReferenceFieldIndex.IcrCreatedBy); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the IcrCreatedOn field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionChapterReferenceFieldIndex.IcrCreatedOn); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the IcrDeleted field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionChapterReferenceFieldIndex.IcrDeleted); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the IcrDescription field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionChapterReferenceFieldIndex.IcrDescription); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the IcrId field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionChapterReferenceFieldIndex.IcrId); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the IcrReferenceNumber field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrReferenceNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionChapterReferenceFieldIndex.IcrReferenceNumber); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the IcrReferencePostfix field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrReferencePostfix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionChapterReferenceFieldIndex.IcrReferencePostfix); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the IcrReferencePrefix field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrReferencePrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionChapterReferenceFieldIndex.IcrReferencePrefix); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the IcrUpdatedBy field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionChapterReferenceFieldIndex.IcrUpdatedBy); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the IcrUpdatedOn field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcrUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionChapterReferenceFieldIndex.IcrUpdatedOn); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the NtyId field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionChapterReferenceFieldIndex.NtyId); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Rowguid field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionChapterReferenceFieldIndex.Rowguid); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the VrpId field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InspectionChapterReferenceFieldIndex.VrpId); }}
	}
	/// <summary>
	/// Static accessors for the MarineQuestionAnswerDetail entity's fields, resolved through
	/// EntityFieldFactory.Create with MarineQuestionAnswerDetailFieldIndex values. The answer
	/// columns are split by kind: VsdBoleanAnswer, VsdDateAnswer, VsdNumericAnswer and
	/// VsdTextAnswer, plus VsdComment. A query that filters on an answer has to pick the accessor
	/// for the kind of value it compares with. Property names are used exactly as the enum members
	/// spell them, and callers bind to these exact names. MqaCreatedBy, MqaCreatedOn, MqaId,
	/// MqaIsDeleted, MqaUpdatedBy, MqaUpdatedOn and Rowguid also exist on
	/// MarineQuestionListAnswerFields. Those copies resolve against a different FieldIndex enum, so
	/// mixing the two classes in one predicate refers to two different entities. The cast to
	/// EntityField2 throws at runtime if the factory returns another type for an index.
	/// </summary>
	public class MarineQuestionAnswerDetailFields
	{
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the IalIdAnswerType field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdAnswerType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.IalIdAnswerType); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaCreatedBy field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.MqaCreatedBy); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaCreatedOn field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.MqaCreatedOn); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaDescription field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.MqaDescription); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaId field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.MqaId); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaIsAllowMultiple field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaIsAllowMultiple { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.MqaIsAllowMultiple); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaIsCommentRequired field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaIsCommentRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.MqaIsCommentRequired); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaIsDeleted field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.MqaIsDeleted); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaIsRequired field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaIsRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.MqaIsRequired); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaQuestionReferenceNumber field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaQuestionReferenceNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.MqaQuestionReferenceNumber); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaSequence field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaSequence { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.MqaSequence); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaSourceId field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaSourceId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.MqaSourceId); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaUpdatedBy field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.MqaUpdatedBy); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaUpdatedOn field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.MqaUpdatedOn); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the QudId field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.QudId); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Rowguid field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.Rowguid); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the SclIdConditonRating field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclIdConditonRating { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.SclIdConditonRating); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the VesId field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.VesId); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the VlkIdSource field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdSource { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.VlkIdSource); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the VsdBoleanAnswer field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdBoleanAnswer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.VsdBoleanAnswer); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the VsdComment field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdComment { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.VsdComment); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the VsdDateAnswer field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdDateAnswer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.VsdDateAnswer); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the VsdNumericAnswer field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdNumericAnswer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.VsdNumericAnswer); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the VsdTextAnswer field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdTextAnswer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionAnswerDetailFieldIndex.VsdTextAnswer); }}
	}
	/// <summary>
	/// Static accessors for the MarineQuestionListAnswer entity's fields, resolved through
	/// EntityFieldFactory.Create with MarineQuestionListAnswerFieldIndex values on each read, with
	/// no caching in this class. The Mqa-prefixed names overlap with
	/// MarineQuestionAnswerDetailFields, but these are bound to this entity's own enum. Using
	/// MarineQuestionAnswerDetailFields.MqaId where this class's MqaId is meant compiles without
	/// error but targets the other entity. MqlId and QalId exist only here among the shown classes.
	/// As with the other classes, each property must name its matching enum member, and the factory
	/// must return an EntityField2 or the getter throws InvalidCastException.
	/// </summary>
	public class MarineQuestionListAnswerFields
	{
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaCreatedBy field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionListAnswerFieldIndex.MqaCreatedBy); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaCreatedOn field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionListAnswerFieldIndex.MqaCreatedOn); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaId field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionListAnswerFieldIndex.MqaId); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaIsDeleted field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionListAnswerFieldIndex.MqaIsDeleted); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaUpdatedBy field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionListAnswerFieldIndex.MqaUpdatedBy); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqaUpdatedOn field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionListAnswerFieldIndex.MqaUpdatedOn); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the MqlId field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MqlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionListAnswerFieldIndex.MqlId); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the QalId field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionListAnswerFieldIndex.QalId); }}
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the Rowguid field in the Entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineQuestionListAnswerFieldIndex.Rowguid); }}
	}
}
