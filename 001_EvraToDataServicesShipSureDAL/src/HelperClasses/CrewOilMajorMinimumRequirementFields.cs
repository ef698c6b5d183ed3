using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about model (field definitions)</summary>
	public class CrewOilMajorMinimumRequirementFields
	{
		/// <summary>Creates a new CrewOilMajorMinimumRequirementFields class</summary>
		public CrewOilMajorMinimumRequirementFields()
		{
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmmCancelled'.<br/><br/></summary> 
		public static EntityField2 OmmCancelled
		{
			// The cancelled flag is just another field here; queries wanting live rows must filter
			// on it themselves, since nothing in this class excludes them.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorMinimumRequirementFieldIndex.OmmCancelled);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmmCreatedBy'.<br/><br/></summary> 
		public static EntityField2 OmmCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorMinimumRequirementFieldIndex.OmmCreatedBy);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmmCreatedOn'.<br/><br/></summary> 
		public static EntityField2 OmmCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorMinimumRequirementFieldIndex.OmmCreatedOn);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmmId'.<br/><br/></summary> 
		public static EntityField2 OmmId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorMinimumRequirementFieldIndex.OmmId);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmmRankMinimum'.<br/><br/></summary> 
		public static EntityField2 OmmRankMinimum
		{
			// Rank minimum appears both here and on the requirement entity as OmrRankMinimum; they
			// are separate columns, and a query must pick the one it means.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorMinimumRequirementFieldIndex.OmmRankMinimum);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmmUpdatedBy'.<br/><br/></summary> 
		public static EntityField2 OmmUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorMinimumRequirementFieldIndex.OmmUpdatedBy);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmmUpdatedOn'.<br/><br/></summary> 
		public static EntityField2 OmmUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorMinimumRequirementFieldIndex.OmmUpdatedOn);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmmVmsminimum'.<br/><br/></summary> 
		public static EntityField2 OmmVmsminimum
		{
			// The property keeps the column's lowercase 'minimum' spelling, so code searching for
			// a capitalised form will not find it.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorMinimumRequirementFieldIndex.OmmVmsminimum);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OmrId'.<br/><br/></summary> 
		public static EntityField2 OmrId
		{
			// This entity carries the requirement's key, so joins from a minimum to its
			// requirement filter on this field together with CrewOilMajorRequirementFields.OmrId.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorMinimumRequirementFieldIndex.OmrId);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'RnkId'.<br/><br/></summary> 
		public static EntityField2 RnkId
		{
			// Rank appears by key here, while the requirement entity exposes OmrRank and
			// OmrRankMinimum as its own fields.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorMinimumRequirementFieldIndex.RnkId);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'rowguid'.<br/><br/></summary> 
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOilMajorMinimumRequirementFieldIndex.Rowguid);}
		}
	}
}
