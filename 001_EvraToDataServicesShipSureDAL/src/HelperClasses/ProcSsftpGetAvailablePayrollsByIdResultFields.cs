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
	/// <summary>Field Factory for the ProcSsftpGetAvailablePayrollsByIdResultFields enum.</summary>
	public class ProcSsftpGetAvailablePayrollsByIdResultFields
	{
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 PayId { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpGetAvailablePayrollsByIdResultFieldIndex.PayId); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 PayName { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpGetAvailablePayrollsByIdResultFieldIndex.PayName); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 ClientName { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpGetAvailablePayrollsByIdResultFieldIndex.ClientName); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 StatusDescription { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpGetAvailablePayrollsByIdResultFieldIndex.StatusDescription); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 StatusId { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpGetAvailablePayrollsByIdResultFieldIndex.StatusId); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 Currency { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpGetAvailablePayrollsByIdResultFieldIndex.Currency); }}
	}
}
