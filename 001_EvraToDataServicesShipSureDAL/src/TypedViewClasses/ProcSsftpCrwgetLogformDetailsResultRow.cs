/*
 * Carries the same three string properties as ProcSsftpCrwgetFormTemplateTagsResultRow, declared
 * in a different order; the two are distinct types and cannot be assigned to each other.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetLogformDetailsResultRow
	{
		public ProcSsftpCrwgetLogformDetailsResultRow()
		{
		}

		public string SetId { get; set; }

		public string FormFieldName { get; set; }

		public string FormFieldValue { get; set; }

	}
}
