using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PpmVesselJobSupportingNoteEntity
	/// </summary>
	public class PpmVesselJobSupportingNoteFields
	{
		#region Class Property Declarations
		/// <summary>Creates a new PpmVesselJobSupportingNote Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	PsnDeleted
		{
			// PsnDeleted is exposed as a plain field. Excluding flagged notes is left to whoever
			// builds the predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesselJobSupportingNoteFieldIndex.PsnDeleted);}
		}

		/// <summary>Creates a new PpmVesselJobSupportingNote Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	PsnId
		{
			// This property is built through PpmVesselJobSupportingNoteFieldIndex. That enum must
			// stay in step with the entity's field list, or the index resolves to a different
			// column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesselJobSupportingNoteFieldIndex.PsnId);}
		}

		/// <summary>Creates a new PpmVesselJobSupportingNote Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	PsnText
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesselJobSupportingNoteFieldIndex.PsnText);}
		}

		/// <summary>Creates a new PpmVesselJobSupportingNote Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	PsnUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesselJobSupportingNoteFieldIndex.PsnUpdatedBy);}
		}

		/// <summary>Creates a new PpmVesselJobSupportingNote Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	PsnUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesselJobSupportingNoteFieldIndex.PsnUpdatedOn);}
		}

		/// <summary>Creates a new PpmVesselJobSupportingNote Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	PstId
		{
			// PstId uses a Pst prefix, unlike the Psn fields around it. The property follows the
			// enum member exactly, so keep the names as they are.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesselJobSupportingNoteFieldIndex.PstId);}
		}

		/// <summary>Creates a new PpmVesselJobSupportingNote Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmVesselJobSupportingNoteFieldIndex.Rowguid);}
		}


		#endregion
	}
}
