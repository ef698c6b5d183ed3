///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EnvironmentORBPartBlogbookDetailProjection</summary>
	public class EnvironmentORBPartBlogbookDetailProjectionFields
	{
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.SortIndex field instance</summary>
		public static EntityField2 SortIndex { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.SortIndex);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.RecordId field instance</summary>
		public static EntityField2 RecordId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.RecordId);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.LogbookDate field instance</summary>
		public static EntityField2 LogbookDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.LogbookDate);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.LogbookDateForReport field instance</summary>
		public static EntityField2 LogbookDateForReport { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.LogbookDateForReport);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.Code field instance</summary>
		public static EntityField2 Code { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.Code);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.ItemCode field instance</summary>
		public static EntityField2 ItemCode { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.ItemCode);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.ResultData field instance</summary>
		public static EntityField2 ResultData { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.ResultData);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.StatusId field instance</summary>
		public static EntityField2 StatusId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.StatusId);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.StatusDescription field instance</summary>
		public static EntityField2 StatusDescription { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.StatusDescription);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.StatusShortCode field instance</summary>
		public static EntityField2 StatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.StatusShortCode);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.Alignment field instance</summary>
		public static EntityField2 Alignment { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.Alignment);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.IsHeader field instance</summary>
		public static EntityField2 IsHeader { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.IsHeader);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.RecordTypeCode field instance</summary>
		public static EntityField2 RecordTypeCode { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.RecordTypeCode);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.ApproverId field instance</summary>
		public static EntityField2 ApproverId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.ApproverId);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.Approver field instance</summary>
		public static EntityField2 Approver { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.Approver);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.VerifierId field instance</summary>
		public static EntityField2 VerifierId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.VerifierId);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.Verifier field instance</summary>
		public static EntityField2 Verifier { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.Verifier);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.DeletedRecord field instance</summary>
		public static EntityField2 DeletedRecord { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.DeletedRecord);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.DeleteReason field instance</summary>
		public static EntityField2 DeleteReason { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.DeleteReason);}}
		/// <summary>Creates a new EnvironmentORBPartBlogbookDetailProjectionFields.DeletedBy field instance</summary>
		public static EntityField2 DeletedBy { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentORBPartBlogbookDetailProjectionFieldIndex.DeletedBy);}}
	}
}
