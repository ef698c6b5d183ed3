using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewTrainingMatrixDocumentNoteEntity</summary>
	public class CrewTrainingMatrixDocumentNoteFields
	{
		/// <summary>Creates a new CrewTrainingMatrixDocumentNoteEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			// Every property in this class creates a new EntityField2 from
			// CrewTrainingMatrixDocumentNoteFieldIndex on each read.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentNoteFieldIndex.CreatedBy);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentNoteEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentNoteFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentNoteEntity.DocumentId field instance</summary>
		public static EntityField2 DocumentId
		{
			// DocumentId and TmhId are separate columns, and a note record can be filtered by
			// either one on its own.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentNoteFieldIndex.DocumentId);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentNoteEntity.Id field instance</summary>
		public static EntityField2 Id
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentNoteFieldIndex.Id);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentNoteEntity.Notes field instance</summary>
		public static EntityField2 Notes
		{
			// The EntityField2 returned here describes the column only; it holds no data values
			// for the Notes text.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentNoteFieldIndex.Notes);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentNoteEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentNoteFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentNoteEntity.TmhId field instance</summary>
		public static EntityField2 TmhId
		{
			// The name TmhId is kept as it is so that it matches the enum member it passes to the
			// factory.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentNoteFieldIndex.TmhId);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentNoteEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentNoteFieldIndex.UpdatedBy);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentNoteEntity.UpdatedDate field instance</summary>
		public static EntityField2 UpdatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentNoteFieldIndex.UpdatedDate);}
		}
	}
}
