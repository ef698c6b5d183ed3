using SD.LLBLGen.Pro.ORMSupportClasses; 
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// Tip: it's possible to set static readonly string members to the Name values of the constants in object enums defined in this userlibrary. These strings can then be used
	// inside Add to WhereClause or Add to SortClause methods calls, to have a very flexible hardcoded aliasing/fieldname mapping.

	/// <summary>Field Name definitions for Projection classes. Can be used to specify fields by name in Resultsets etc.</summary>
	public class EnvironmentOdsannexureIilogbookDetailProjectionFields
	{
		/// <summary>Static CLR accessor for the field RecordId.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 RecordId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.RecordId);}} 
		/// <summary>Static CLR accessor for the field EntId.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 EntId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.EntId);}} 
		/// <summary>Static CLR accessor for the field EntCode.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 EntCode { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.EntCode);}} 
		/// <summary>Static CLR accessor for the field RecordDate.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 RecordDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.RecordDate);}} 
		/// <summary>Static CLR accessor for the field StartDate.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 StartDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.StartDate);}} 
		/// <summary>Static CLR accessor for the field EndDate.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 EndDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.EndDate);}} 
		/// <summary>Static CLR accessor for the field AtPort.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 AtPort { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.AtPort);}} 
		/// <summary>Static CLR accessor for the field PortId.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 PortId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.PortId);}} 
		/// <summary>Static CLR accessor for the field PortName.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 PortName { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.PortName);}} 
		/// <summary>Static CLR accessor for the field Berth.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 Berth { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Berth);}} 
		/// <summary>Static CLR accessor for the field StatusId.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 StatusId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.StatusId);}} 
		/// <summary>Static CLR accessor for the field StatusShortCode.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 StatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.StatusShortCode);}} 
		/// <summary>Static CLR accessor for the field StatusDescription.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 StatusDescription { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.StatusDescription);}} 
		/// <summary>Static CLR accessor for the field Remark.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 Remark { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Remark);}} 
		/// <summary>Static CLR accessor for the field IsDeleted.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.IsDeleted);}} 
		/// <summary>Static CLR accessor for the field PartName.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 PartName { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.PartName);}} 
		/// <summary>Static CLR accessor for the field SerialNumber.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 SerialNumber { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.SerialNumber);}} 
		/// <summary>Static CLR accessor for the field Manufacturer.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 Manufacturer { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Manufacturer);}} 
		/// <summary>Static CLR accessor for the field OdsgasType.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 OdsgasType { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.OdsgasType);}} 
		/// <summary>Static CLR accessor for the field Quantity.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 Quantity { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Quantity);}} 
		/// <summary>Static CLR accessor for the field RowNumber.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 RowNumber { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.RowNumber);}} 
		/// <summary>Static CLR accessor for the field ReportedById.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 ReportedById { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.ReportedById);}} 
		/// <summary>Static CLR accessor for the field Reporter.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 Reporter { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Reporter);}} 
		/// <summary>Static CLR accessor for the field ReportedDate.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 ReportedDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.ReportedDate);}} 
		/// <summary>Static CLR accessor for the field ReporterRank.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 ReporterRank { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.ReporterRank);}} 
		/// <summary>Static CLR accessor for the field ApproverId.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 ApproverId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.ApproverId);}} 
		/// <summary>Static CLR accessor for the field Approver.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 Approver { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Approver);}} 
		/// <summary>Static CLR accessor for the field ApprovedDate.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 ApprovedDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.ApprovedDate);}} 
		/// <summary>Static CLR accessor for the field ApproverRank.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 ApproverRank { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.ApproverRank);}} 
		/// <summary>Static CLR accessor for the field VerifierId.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 VerifierId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.VerifierId);}} 
		/// <summary>Static CLR accessor for the field Verifier.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 Verifier { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Verifier);}} 
		/// <summary>Static CLR accessor for the field VerifiedDate.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 VerifiedDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.VerifiedDate);}} 
		/// <summary>Static CLR accessor for the field VerifierRank.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 VerifierRank { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.VerifierRank);}} 
		/// <summary>Static CLR accessor for the field DeletedByName.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 DeletedByName { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.DeletedByName);}} 
		/// <summary>Static CLR accessor for the field DeleteDate.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 DeleteDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.DeleteDate);}} 
		/// <summary>Static CLR accessor for the field DeletedByRank.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 DeletedByRank { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.DeletedByRank);}} 
		/// <summary>Static CLR accessor for the field DeleteReason.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 DeleteReason { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.DeleteReason);}} 
		/// <summary>Static CLR accessor for the field Maker.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 Maker { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Maker);}} 
		/// <summary>Static CLR accessor for the field DrawingPosition.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 DrawingPosition { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.DrawingPosition);}} 
		/// <summary>Static CLR accessor for the field TypeDescription.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 TypeDescription { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.TypeDescription);}} 
		/// <summary>Static CLR accessor for the field VivId.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 VivId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.VivId);}} 
		/// <summary>Static CLR accessor for the field PartComponentId.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 PartComponentId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.PartComponentId);}} 
		/// <summary>Static CLR accessor for the field IsOriginalRecord.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 IsOriginalRecord { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.IsOriginalRecord);}} 
		/// <summary>Static CLR accessor for the field CreateEventUsingLandingForm.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 CreateEventUsingLandingForm { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.CreateEventUsingLandingForm);}} 
		
		
	}
}
