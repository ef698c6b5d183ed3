using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManReportsOtherEntity</summary>
	public class IncManReportsOtherFields
	{
		/// <summary>Creates a new IncManReportsOtherEntity.EfhId field instance</summary>
		public static EntityField2 EfhId
		{ 
			// Every getter creates a separate instance, so store the result in a local when the
			// same field must carry one alias through a whole query.
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportsOtherFieldIndex.EfhId);}
		}

		/// <summary>Creates a new IncManReportsOtherEntity.ImdId field instance</summary>
		public static EntityField2 ImdId
		{ 
			// ImdId also exists on report types, status exclusions and stat anal codes, each built
			// from its own index enum, so pick the class that matches the entity being filtered.
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportsOtherFieldIndex.ImdId);}
		}

		/// <summary>Creates a new IncManReportsOtherEntity.ImrId field instance</summary>
		public static EntityField2 ImrId
		{ 
			// ImrId here comes from IncManReportsOtherFieldIndex, and
			// IncManReportVisitFields.ImrId comes from a different index enum. A predicate mixing
			// both needs the relation between the two entities in the query.
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportsOtherFieldIndex.ImrId);}
		}

		/// <summary>Creates a new IncManReportsOtherEntity.ImwDeleted field instance</summary>
		public static EntityField2 ImwDeleted
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportsOtherFieldIndex.ImwDeleted);}
		}

		/// <summary>Creates a new IncManReportsOtherEntity.ImwId field instance</summary>
		public static EntityField2 ImwId
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportsOtherFieldIndex.ImwId);}
		}

		/// <summary>Creates a new IncManReportsOtherEntity.ImwNationality field instance</summary>
		public static EntityField2 ImwNationality
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportsOtherFieldIndex.ImwNationality);}
		}

		/// <summary>Creates a new IncManReportsOtherEntity.ImwRank field instance</summary>
		public static EntityField2 ImwRank
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportsOtherFieldIndex.ImwRank);}
		}

		/// <summary>Creates a new IncManReportsOtherEntity.ImwRefNo field instance</summary>
		public static EntityField2 ImwRefNo
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportsOtherFieldIndex.ImwRefNo);}
		}

		/// <summary>Creates a new IncManReportsOtherEntity.ImwUpdatedBy field instance</summary>
		public static EntityField2 ImwUpdatedBy
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportsOtherFieldIndex.ImwUpdatedBy);}
		}

		/// <summary>Creates a new IncManReportsOtherEntity.ImwUpdatedOn field instance</summary>
		public static EntityField2 ImwUpdatedOn
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportsOtherFieldIndex.ImwUpdatedOn);}
		}

		/// <summary>Creates a new IncManReportsOtherEntity.ImwWitness field instance</summary>
		public static EntityField2 ImwWitness
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportsOtherFieldIndex.ImwWitness);}
		}

		/// <summary>Creates a new IncManReportsOtherEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{ 
			// Rowguid is declared in every class in this folder; the field refers only to the
			// entity whose index enum built it.
			get { return (EntityField2)EntityFieldFactory.Create(IncManReportsOtherFieldIndex.Rowguid);}
		}
}

}
