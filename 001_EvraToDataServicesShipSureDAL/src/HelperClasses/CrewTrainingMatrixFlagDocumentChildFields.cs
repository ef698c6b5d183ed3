using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewTrainingMatrixFlagDocumentChildEntity</summary>
	public class CrewTrainingMatrixFlagDocumentChildFields
	{
		/// <summary>Creates a new CrewTrainingMatrixFlagDocumentChildEntity.Active field instance</summary>
		public static EntityField2 Active
		{
			// Every property in this class creates a new EntityField2 from
			// CrewTrainingMatrixFlagDocumentChildFieldIndex on each read.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentChildFieldIndex.Active);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixFlagDocumentChildEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentChildFieldIndex.CreatedBy);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixFlagDocumentChildEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentChildFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixFlagDocumentChildEntity.DocumentId field instance</summary>
		public static EntityField2 DocumentId
		{
			// DocumentId here uses this entity's own enum, so the result is a different column
			// from the DocumentId on the note entity.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentChildFieldIndex.DocumentId);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixFlagDocumentChildEntity.Id field instance</summary>
		public static EntityField2 Id
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentChildFieldIndex.Id);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixFlagDocumentChildEntity.PdfId field instance</summary>
		public static EntityField2 PdfId
		{
			// PdfId and DocumentId are separate columns; a filter on one does not restrict the
			// other.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentChildFieldIndex.PdfId);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixFlagDocumentChildEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Only CrewTrainingMatrixFlagDocumentChildFieldIndex.Rowguid ties this field to this
			// entity among all the Rowguid properties.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentChildFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixFlagDocumentChildEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentChildFieldIndex.UpdatedBy);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixFlagDocumentChildEntity.UpdatedDate field instance</summary>
		public static EntityField2 UpdatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixFlagDocumentChildFieldIndex.UpdatedDate);}
		}
	}
}
