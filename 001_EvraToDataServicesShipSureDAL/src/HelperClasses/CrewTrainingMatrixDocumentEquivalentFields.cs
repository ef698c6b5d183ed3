using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewTrainingMatrixDocumentEquivalentEntity</summary>
	public class CrewTrainingMatrixDocumentEquivalentFields
	{
		/// <summary>Creates a new CrewTrainingMatrixDocumentEquivalentEntity.Active field instance</summary>
		public static EntityField2 Active
		{
			// Every property in this class creates a new EntityField2 from
			// CrewTrainingMatrixDocumentEquivalentFieldIndex on each read.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentEquivalentFieldIndex.Active);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentEquivalentEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentEquivalentFieldIndex.CreatedBy);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentEquivalentEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentEquivalentFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentEquivalentEntity.DocumentIdEquivalent1 field instance</summary>
		public static EntityField2 DocumentIdEquivalent1
		{
			// DocumentIdEquivalent1 and DocumentIdEquivalent2 are separate columns, so a query
			// that matches a document against either one must test both fields.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentEquivalentFieldIndex.DocumentIdEquivalent1);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentEquivalentEntity.DocumentIdEquivalent2 field instance</summary>
		public static EntityField2 DocumentIdEquivalent2
		{
			// This property must pass DocumentIdEquivalent2, not DocumentIdEquivalent1; a
			// copy-paste slip between the two would silently target the wrong column.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentEquivalentFieldIndex.DocumentIdEquivalent2);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentEquivalentEntity.Id field instance</summary>
		public static EntityField2 Id
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentEquivalentFieldIndex.Id);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentEquivalentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The Rowguid name is shared across entities; the enum member passed here decides
			// which table's column is meant.
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentEquivalentFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentEquivalentEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentEquivalentFieldIndex.UpdatedBy);}
		}
		
		/// <summary>Creates a new CrewTrainingMatrixDocumentEquivalentEntity.UpdatedDate field instance</summary>
		public static EntityField2 UpdatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewTrainingMatrixDocumentEquivalentFieldIndex.UpdatedDate);}
		}
	}
}
