using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMisconductEntity</summary>
	public class CrewMisconductFields
	{
		/// <summary>Creates a new CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// A fresh instance is built on every get, so caching one in a static field and then
			// changing its alias or expression would carry that change into every later query that
			// uses it.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.CrwId);}
		}

		/// <summary>Creates a new CmiId field instance</summary>
		public static EntityField2 CmiId
		{
			// Field lookup is by CrewMisconductFieldIndex, so renaming or reordering that enum
			// without this class breaks these getters.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.CmiId);}
		}

		/// <summary>Creates a new CmiRnkId field instance</summary>
		public static EntityField2 CmiRnkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.CmiRnkId);}
		}

		/// <summary>Creates a new CmiIssueDate field instance</summary>
		public static EntityField2 CmiIssueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.CmiIssueDate);}
		}

		/// <summary>Creates a new CmiDateSigned field instance</summary>
		public static EntityField2 CmiDateSigned
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.CmiDateSigned);}
		}

		/// <summary>Creates a new MasterCrwId field instance</summary>
		public static EntityField2 MasterCrwId
		{
			// This field and WitnessCrwId both refer to crew ids just like CrwId, so a join on any
			// of them needs an alias to keep the three apart.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.MasterCrwId);}
		}

		/// <summary>Creates a new WitnessCrwId field instance</summary>
		public static EntityField2 WitnessCrwId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.WitnessCrwId);}
		}

		/// <summary>Creates a new WitnessRnkId field instance</summary>
		public static EntityField2 WitnessRnkId
		{
			// The report holds two rank fields, CmiRnkId and this one, so a rank filter must say
			// which of the two it means.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.WitnessRnkId);}
		}

		/// <summary>Creates a new SetId field instance</summary>
		public static EntityField2 SetId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.SetId);}
		}

		/// <summary>Creates a new CmiAdmital field instance</summary>
		public static EntityField2 CmiAdmital
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.CmiAdmital);}
		}

		/// <summary>Creates a new CmiSubstance field instance</summary>
		public static EntityField2 CmiSubstance
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.CmiSubstance);}
		}

		/// <summary>Creates a new CmiWitness field instance</summary>
		public static EntityField2 CmiWitness
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.CmiWitness);}
		}

		/// <summary>Creates a new CmiSeafarer field instance</summary>
		public static EntityField2 CmiSeafarer
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.CmiSeafarer);}
		}

		/// <summary>Creates a new CmiCancelled field instance</summary>
		public static EntityField2 CmiCancelled
		{
			// Cancelled reports are kept as rows; callers add a predicate on this field when they
			// want to exclude them.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.CmiCancelled);}
		}

		/// <summary>Creates a new CmiUpdatedBy field instance</summary>
		public static EntityField2 CmiUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.CmiUpdatedBy);}
		}

		/// <summary>Creates a new CmiUpdatedOn field instance</summary>
		public static EntityField2 CmiUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.CmiUpdatedOn);}
		}

		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The Rowguid name appears in several of these classes, but each one builds its field
			// from its own entity's index, so they are not interchangeable in a predicate.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMisconductFieldIndex.Rowguid);}
		}

	}
}
