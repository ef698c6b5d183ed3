using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about model (field definitions)</summary>
	public class CrewOilMajorRequirementFields
	{
		/// <summary>Creates a new CrewOilMajorRequirementFields class</summary>
		public CrewOilMajorRequirementFields()
		{
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'CcaId'.<br/><br/></summary> 
		public static EntityField2 CcaId
		{
			// Every getter builds its field through the shared factory with this entity's own
			// index enum; the cast assumes the factory returns adapter fields for that enum.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.CcaId);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'DepId'.<br/><br/></summary> 
		public static EntityField2 DepId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.DepId);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrAllTanker'.<br/><br/></summary> 
		public static EntityField2 OmrAllTanker
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrAllTanker);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrCancelled'.<br/><br/></summary> 
		public static EntityField2 OmrCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrCancelled);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrCreatedBy'.<br/><br/></summary> 
		public static EntityField2 OmrCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrCreatedBy);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrCreatedOn'.<br/><br/></summary> 
		public static EntityField2 OmrCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrCreatedOn);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrId'.<br/><br/></summary> 
		public static EntityField2 OmrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrId);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrIsReqdForMinRequirement'.<br/><br/></summary> 
		public static EntityField2 OmrIsReqdForMinRequirement
		{
			// This flag and OmrIsVms are separate fields; the rows in
			// CrewOilMajorMinimumRequirementFields hold a matching rank minimum and a VMS minimum.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrIsReqdForMinRequirement);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrIsVms'.<br/><br/></summary> 
		public static EntityField2 OmrIsVms
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrIsVms);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrName'.<br/><br/></summary> 
		public static EntityField2 OmrName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrName);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrNotes'.<br/><br/></summary> 
		public static EntityField2 OmrNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrNotes);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrOperator'.<br/><br/></summary> 
		public static EntityField2 OmrOperator
		{
			// The operator column is typed by the mapping, not here; comparisons built on it must
			// match that mapped type.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrOperator);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrRank'.<br/><br/></summary> 
		public static EntityField2 OmrRank
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrRank);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrRankMinimum'.<br/><br/></summary> 
		public static EntityField2 OmrRankMinimum
		{
			// This column and CrewOilMajorMinimumRequirementFields.OmmRankMinimum share a meaning
			// in name only; nothing here keeps them in step.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrRankMinimum);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrType'.<br/><br/></summary> 
		public static EntityField2 OmrType
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrType);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrUpdatedBy'.<br/><br/></summary> 
		public static EntityField2 OmrUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrUpdatedBy);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrUpdatedOn'.<br/><br/></summary> 
		public static EntityField2 OmrUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OmrUpdatedOn);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OrmOmtemplates'.<br/><br/></summary> 
		public static EntityField2 OrmOmtemplates
		{
			// The property keeps the 'Orm' prefix where its siblings use 'Omr'; it must match the
			// index member exactly or the build fails.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.OrmOmtemplates);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'rowguid'.<br/><br/></summary> 
		public static EntityField2 Rowguid
		{
			// Rowguid here maps to this table's 'rowguid' and is a different field object from the
			// same-named properties on the other entities.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorRequirementFieldIndex.Rowguid);}
		}
	}
}
