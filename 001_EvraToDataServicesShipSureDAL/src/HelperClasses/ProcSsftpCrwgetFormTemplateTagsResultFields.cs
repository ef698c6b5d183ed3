using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSSFTPCrwgetFormTemplateTagsResult</summary>
	public class ProcSsftpCrwgetFormTemplateTagsResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetFormTemplateTagsResultFields.SetId field instance</summary>
		public static EntityField2 SetId
		{
			// This result has three columns. Each accessor yields a fresh field built from its
			// index entry.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetFormTemplateTagsResultFieldIndex.SetId);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetFormTemplateTagsResultFields.FormFieldName field instance</summary>
		public static EntityField2 FormFieldName
		{
			// Name and value are separate columns of one row. Pair them from the same row when
			// reading.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetFormTemplateTagsResultFieldIndex.FormFieldName);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetFormTemplateTagsResultFields.FormFieldValue field instance</summary>
		public static EntityField2 FormFieldValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetFormTemplateTagsResultFieldIndex.FormFieldValue);}
		}
	}
}
