///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory for the ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFields enum.</summary>
	public class ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFields
	{
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 SfpId { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex.SfpId); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 SfcId { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex.SfcId); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 SfgId { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex.SfgId); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex.Name); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 Version { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex.Version); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 Type { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex.Type); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 Category { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex.Category); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 SfpIsActive { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex.SfpIsActive); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 SfcTypes { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex.SfcTypes); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 SfcTypeShortCode { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex.SfcTypeShortCode); }}
	}
}
