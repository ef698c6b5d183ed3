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
	/// <summary>Field Creation Class for entity ProcSsftpGetHazOccTypeListResultEntity</summary>
	public class ProcSsftpGetHazOccTypeListResultFields
	{
		/// <summary>Creates a new ProcSsftpGetHazOccTypeListResultEntity.Identifier field instance</summary>
		public static EntityField2 Identifier { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetHazOccTypeListResultFieldIndex.Identifier);}}
		/// <summary>Creates a new ProcSsftpGetHazOccTypeListResultEntity.ParentId field instance</summary>
		public static EntityField2 ParentId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetHazOccTypeListResultFieldIndex.ParentId);}}
		/// <summary>Creates a new ProcSsftpGetHazOccTypeListResultEntity.ClassOrReportName field instance</summary>
		public static EntityField2 ClassOrReportName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetHazOccTypeListResultFieldIndex.ClassOrReportName);}}
		/// <summary>Creates a new ProcSsftpGetHazOccTypeListResultEntity.IsClassification field instance</summary>
		public static EntityField2 IsClassification { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetHazOccTypeListResultFieldIndex.IsClassification);}}
	}
}
