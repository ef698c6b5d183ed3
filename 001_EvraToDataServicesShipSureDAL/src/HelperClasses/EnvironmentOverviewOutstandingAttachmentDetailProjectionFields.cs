///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EnvironmentOverviewOutstandingAttachmentDetailProjection</summary>
	public class EnvironmentOverviewOutstandingAttachmentDetailProjectionFields
	{
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.LogbookTypeId field instance</summary>
		public static EntityField2 LogbookTypeId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.LogbookTypeId);}}
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.LogbookName field instance</summary>
		public static EntityField2 LogbookName { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.LogbookName);}}
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.EntId field instance</summary>
		public static EntityField2 EntId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.EntId);}}
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.EntCode field instance</summary>
		public static EntityField2 EntCode { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.EntCode);}}
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.EventId field instance</summary>
		public static EntityField2 EventId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.EventId);}}
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.EventName field instance</summary>
		public static EntityField2 EventName { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.EventName);}}
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.StartDate field instance</summary>
		public static EntityField2 StartDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.StartDate);}}
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.EndDate field instance</summary>
		public static EntityField2 EndDate { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.EndDate);}}
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.Type field instance</summary>
		public static EntityField2 Type { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.Type);}}
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.TypeDescription field instance</summary>
		public static EntityField2 TypeDescription { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.TypeDescription);}}
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.Volume field instance</summary>
		public static EntityField2 Volume { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.Volume);}}
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.StatusId field instance</summary>
		public static EntityField2 StatusId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.StatusId);}}
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.StatusShortCode field instance</summary>
		public static EntityField2 StatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.StatusShortCode);}}
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.StatusDescription field instance</summary>
		public static EntityField2 StatusDescription { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.StatusDescription);}}
		/// <summary>Creates a new EnvironmentOverviewOutstandingAttachmentDetailProjectionFields.ReportedBy field instance</summary>
		public static EntityField2 ReportedBy { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.ReportedBy);}}
	}
}
