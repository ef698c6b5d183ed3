/*
 * Supplies EntityField2 objects for the columns returned by
 * ProcSsftpGetInspectionTemplateListingProjection, with one static getter per column. Each getter
 * hands its ProcSsftpGetInspectionTemplateListingProjectionFieldIndex member to
 * EntityFieldFactory.Create and casts the result. The enum, not this class, decides which column a
 * field stands for.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	public class ProcSsftpGetInspectionTemplateListingProjectionFields
	{
		/// <summary>
		/// TplId here and TplId in the vessel inspection detail class resolve through different
		/// index enums. A field from one class is therefore not the same field as its namesake in
		/// the other, even though the names match.
		/// </summary>
		public static EntityField2 TplId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.TplId);}}
		public static EntityField2 TemplateName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.TemplateName);}}
		public static EntityField2 VrpId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.VrpId);}}
		public static EntityField2 InspectionType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.InspectionType);}}
		public static EntityField2 VersionNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.VersionNumber);}}
		/// <summary>
		/// IsActive shares its name with a property of the components projection class, but it is
		/// created from this listing's own index enum.
		/// </summary>
		public static EntityField2 IsActive { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.IsActive);}}
		public static EntityField2 IsDefault { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.IsDefault);}}
		public static EntityField2 StatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.StatusId);}}
		public static EntityField2 StatusDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.StatusDescription);}}
		public static EntityField2 SubmittedOn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.SubmittedOn);}}
		public static EntityField2 SubmittedBy { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.SubmittedBy);}}
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.CreatedOn);}}
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.CreatedBy);}}
		public static EntityField2 MappedVesselCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.MappedVesselCount);}}
		public static EntityField2 InspectionReportedCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.InspectionReportedCount);}}
		/// <summary>
		/// Adding a column to this listing needs a matching enum member first, because each
		/// property here only forwards an existing index value to the factory.
		/// </summary>
		public static EntityField2 TotalRecords { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.TotalRecords);}}
	}
}
