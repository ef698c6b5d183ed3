using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetEformTemplatesWefm'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetEformTemplatesWefmResultRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetEformTemplatesWefmResultRow()
		{
		}

		/// <summary>Gets or sets field EformCreatedOn. </summary>
        public System.Nullable<System.DateTime> EformCreatedOn { get; set; }

		/// <summary>Gets or sets field EformGroupCount. </summary>
        public System.Nullable<System.Int32> EformGroupCount { get; set; }

		/// <summary>Gets or sets field EformTemplateDescription. </summary>
        public System.String EformTemplateDescription { get; set; }

		/// <summary>Gets or sets field EformTemplateId. </summary>
        public System.String EformTemplateId { get; set; }

		/// <summary>Gets or sets field EformType. </summary>
        public System.String EformType { get; set; }

		/// <summary>Gets or sets field EformTypeDescription. </summary>
        public System.String EformTypeDescription { get; set; }

		/// <summary>Gets or sets field EformTypeID. </summary>
        public System.String EformTypeId { get; set; }

		/// <summary>Gets or sets field EformVersion. </summary>
        public System.String EformVersion { get; set; }

		/// <summary>Gets or sets field FormGroupDescription. </summary>
        public System.String FormGroupDescription { get; set; }

		/// <summary>Gets or sets field FormName. </summary>
        public System.String FormName { get; set; }

		/// <summary>Gets or sets field Interval. </summary>
        public System.String Interval { get; set; }

		/// <summary>Gets or sets field IsActive. </summary>
        public System.Nullable<System.Boolean> IsActive { get; set; }

		/// <summary>Gets or sets field IsActiveSs2. </summary>
        public System.Nullable<System.Boolean> IsActiveSs2 { get; set; }

		/// <summary>Gets or sets field IsApplicableForAllVessel. </summary>
        public System.Nullable<System.Boolean> IsApplicableForAllVessel { get; set; }

		/// <summary>Gets or sets field IsDeprecated. </summary>
        public System.Nullable<System.Boolean> IsDeprecated { get; set; }

		/// <summary>Gets or sets field IsMandatory. </summary>
        public System.Nullable<System.Boolean> IsMandatory { get; set; }

		/// <summary>Gets or sets field KeyField. </summary>
        public System.String KeyField { get; set; }

		/// <summary>Gets or sets field MappedVesselCount. </summary>
        public System.Nullable<System.Int32> MappedVesselCount { get; set; }

		/// <summary>Gets or sets field TotalRecord. </summary>
        public System.Nullable<System.Int32> TotalRecord { get; set; }
    }
}
