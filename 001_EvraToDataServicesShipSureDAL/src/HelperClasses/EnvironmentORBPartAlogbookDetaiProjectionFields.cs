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
	public class EnvironmentORBPartAlogbookDetaiProjectionFields
	{
		/// <summary>Static CLR accessor for the field SortIndex.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 SortIndex { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.SortIndex);}} 
		/// <summary>Static CLR accessor for the field RecordId.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 RecordId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.RecordId);}} 
		/// <summary>Static CLR accessor for the field PosId.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 PosId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.PosId);}} 
		/// <summary>Static CLR accessor for the field LogbookDate.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 LogbookDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.LogbookDate);}} 
		/// <summary>Static CLR accessor for the field LogbookDateForReport.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 LogbookDateForReport { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.LogbookDateForReport);}} 
		/// <summary>Static CLR accessor for the field Code.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 Code { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.Code);}} 
		/// <summary>Static CLR accessor for the field ItemCode.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 ItemCode { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.ItemCode);}} 
		/// <summary>Static CLR accessor for the field ResultData.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 ResultData { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.ResultData);}} 
		/// <summary>Static CLR accessor for the field StatusId.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 StatusId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.StatusId);}} 
		/// <summary>Static CLR accessor for the field Status.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 Status { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.Status);}} 
		/// <summary>Static CLR accessor for the field Alignment.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 Alignment { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.Alignment);}} 
		/// <summary>Static CLR accessor for the field IsHeader.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 IsHeader { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.IsHeader);}} 
		/// <summary>Static CLR accessor for the field TableName.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 TableName { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.TableName);}} 
		/// <summary>Static CLR accessor for the field DischargeTypeCode.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 DischargeTypeCode { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.DischargeTypeCode);}} 
		/// <summary>Static CLR accessor for the field ApplicableForSludge.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 ApplicableForSludge { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.ApplicableForSludge);}} 
		/// <summary>Static CLR accessor for the field ApplicableForOws.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 ApplicableForOws { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.ApplicableForOws);}} 
		/// <summary>Static CLR accessor for the field ApproverId.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 ApproverId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.ApproverId);}} 
		/// <summary>Static CLR accessor for the field Approver.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 Approver { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.Approver);}} 
		/// <summary>Static CLR accessor for the field VerifierId.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 VerifierId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.VerifierId);}} 
		/// <summary>Static CLR accessor for the field Verifier.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 Verifier { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.Verifier);}} 
		/// <summary>Static CLR accessor for the field DeletedRecord.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 DeletedRecord { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.DeletedRecord);}} 
		/// <summary>Static CLR accessor for the field DeleteReason.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 DeleteReason { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.DeleteReason);}} 
		/// <summary>Static CLR accessor for the field DeletedBy.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 DeletedBy { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.DeletedBy);}} 
		/// <summary>Static CLR accessor for the field StatusShortCode.</summary>
		/// <remarks>Mainly usefull for databinding scenario's.</remarks>
		public static EntityField2 StatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.StatusShortCode);}} 
		
		
	}
}
