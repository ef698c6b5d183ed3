///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 6.0
// Code is generated on: Tuesday, October 13, 2020 ; 10:47:11
// Generated for: Framework Projection itself (all projections are using this)
// Using the DQE: SD.LLBLGen.Pro.DQE.SqlServer Version: 5.9
//
// WARNING: ANY CODECHANGES APPLIED TO THIS FILE WILL BE LOST!
//////////////////////////////////////////////////////////////

using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for projection 'VIRSectionRatingDocumentDetail' on all database systems.</summary>
	/// <remarks>Generated on: Tuesday, October 13, 2020 ; 10:47:11</remarks>
	/// <remarks>
	/// Creates fields for use in filters regarding projection VIRSectionRatingDocumentDetailProjection<br/><br/>Method VIRSectionRatingDocumentDetailProjection.TestFieldsByUsingTheseFields uses fields readonly on this class to test the mapping on the database for this projection.<br/>
	/// </remarks>
	public class VIRSectionRatingDocumentDetailProjectionFields
	{
		#region Class Property Declarations
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.VisId'<br/></summary> 
		public static EntityField2 VisId									{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.VisId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.SecId'<br/></summary> 
		public static EntityField2 SecId									{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.SecId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.SectionName'<br/></summary> 
		public static EntityField2 SectionName								{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.SectionName); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.SectionSequence'<br/></summary> 
		public static EntityField2 SectionSequence							{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.SectionSequence); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.VsdId'<br/></summary> 
		public static EntityField2 VsdId									{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.VsdId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.SdlId'<br/></summary> 
		public static EntityField2 SdlId									{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.SdlId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.ImageTypeDescription'<br/></summary> 
		public static EntityField2 ImageTypeDescription						{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.ImageTypeDescription); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.DatId'<br/></summary> 
		public static EntityField2 DatId									{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.DatId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.DctId'<br/></summary> 
		public static EntityField2 DctId									{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.DctId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.CategoryName'<br/></summary> 
		public static EntityField2 CategoryName								{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.CategoryName); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.SsmId'<br/></summary> 
		public static EntityField2 SsmId									{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.SsmId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.SourceId'<br/></summary> 
		public static EntityField2 SourceId									{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.SourceId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.AttachmentTitle'<br/></summary> 
		public static EntityField2 AttachmentTitle							{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.AttachmentTitle); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.AttachmentDescription'<br/></summary> 
		public static EntityField2 AttachmentDescription					{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.AttachmentDescription); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.Originator'<br/></summary> 
		public static EntityField2 Originator								{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.Originator); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.TransferToOffice'<br/></summary> 
		public static EntityField2 TransferToOffice							{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.TransferToOffice); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.EttId'<br/></summary> 
		public static EntityField2 EttId									{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.EttId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.CreatedDate'<br/></summary> 
		public static EntityField2 CreatedDate								{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.CreatedDate); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.ThbId'<br/></summary> 
		public static EntityField2 ThbId									{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.ThbId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.ThbFileData'<br/></summary> 
		public static EntityField2 ThbFileData								{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.ThbFileData); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.CloudFileName'<br/></summary> 
		public static EntityField2 CloudFileName							{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.CloudFileName); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.DocumentType'<br/></summary> 
		public static EntityField2 DocumentType								{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.DocumentType); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.WebAddress'<br/></summary> 
		public static EntityField2 WebAddress								{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.WebAddress); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.IsDestSync'<br/></summary> 
		public static EntityField2 IsDestSync								{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.IsDestSync); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.CloudDocumentStatus'<br/></summary> 
		public static EntityField2 CloudDocumentStatus						{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.CloudDocumentStatus); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.VseId'<br/></summary> 
		public static EntityField2 VseId									{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.VseId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.VlkId'<br/></summary> 
		public static EntityField2 VlkId									{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.VlkId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.IncludeInReport'<br/></summary> 
		public static EntityField2 IncludeInReport							{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.IncludeInReport); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.IsCoverPhotograph'<br/></summary> 
		public static EntityField2 IsCoverPhotograph						{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.IsCoverPhotograph); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'VIRSectionRatingDocumentDetail.TotalRecords'<br/></summary> 
		public static EntityField2 TotalRecords								{ get { return (EntityField2)EntityFieldFactory.Create(VIRSectionRatingDocumentDetailProjectionFieldIndex.TotalRecords); } }		
		#endregion
	}
}
