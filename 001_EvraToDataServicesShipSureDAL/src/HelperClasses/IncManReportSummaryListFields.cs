///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManReportSummaryListEntity</summary>
	public class IncManReportSummaryListFields
	{
		/// <summary>Creates a new IncManReportSummaryListEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(IncManReportSummaryListFieldIndex.VesId);}}
		/// <summary>Creates a new IncManReportSummaryListEntity.VesName field instance</summary>
		public static EntityField2 VesName { get { return (EntityField2)EntityFieldFactory.Create(IncManReportSummaryListFieldIndex.VesName);}}
		/// <summary>Creates a new IncManReportSummaryListEntity.ImrId field instance</summary>
		public static EntityField2 ImrId { get { return (EntityField2)EntityFieldFactory.Create(IncManReportSummaryListFieldIndex.ImrId);}}
		/// <summary>Creates a new IncManReportSummaryListEntity.ImdId field instance</summary>
		public static EntityField2 ImdId { get { return (EntityField2)EntityFieldFactory.Create(IncManReportSummaryListFieldIndex.ImdId);}}
		/// <summary>Creates a new IncManReportSummaryListEntity.ImcId field instance</summary>
		public static EntityField2 ImcId { get { return (EntityField2)EntityFieldFactory.Create(IncManReportSummaryListFieldIndex.ImcId);}}
		/// <summary>Creates a new IncManReportSummaryListEntity.ImsId field instance</summary>
		public static EntityField2 ImsId { get { return (EntityField2)EntityFieldFactory.Create(IncManReportSummaryListFieldIndex.ImsId);}}
		/// <summary>Creates a new IncManReportSummaryListEntity.ImvId field instance</summary>
		public static EntityField2 ImvId { get { return (EntityField2)EntityFieldFactory.Create(IncManReportSummaryListFieldIndex.ImvId);}}
		/// <summary>Creates a new IncManReportSummaryListEntity.ImrIncDate field instance</summary>
		public static EntityField2 ImrIncDate { get { return (EntityField2)EntityFieldFactory.Create(IncManReportSummaryListFieldIndex.ImrIncDate);}}
		/// <summary>Creates a new IncManReportSummaryListEntity.ImrRepDate field instance</summary>
		public static EntityField2 ImrRepDate { get { return (EntityField2)EntityFieldFactory.Create(IncManReportSummaryListFieldIndex.ImrRepDate);}}
	}
}
