using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwseagullCMPTestEntity</summary>
	public class CrwseagullCmpTestFields
	{
		/// <summary>Creates a new AskChartWork field instance</summary>
		public static EntityField2 AskChartWork
		{
			// Every getter here asks the factory with a CrwseagullCmpTestFieldIndex member and
			// casts the result to EntityField2. An index member with no getter cannot be reached
			// through this class.
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.AskChartWork);}
		}
				
		/// <summary>Creates a new AskLocation field instance</summary>
		public static EntityField2 AskLocation
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.AskLocation);}
		}
				
		/// <summary>Creates a new AskMandQuestion field instance</summary>
		public static EntityField2 AskMandQuestion
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.AskMandQuestion);}
		}
				
		/// <summary>Creates a new AskPurTest field instance</summary>
		public static EntityField2 AskPurTest
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.AskPurTest);}
		}
				
		/// <summary>Creates a new CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// CrwId also appears on the notification and course entities. Each class resolves it
			// through its own index enum, so use the class of the entity being queried.
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.CrwId);}
		}
				
		/// <summary>Creates a new JtpId field instance</summary>
		public static EntityField2 JtpId
		{
			// JtpId, RnkId, SccId and StyId are separate index members. Swapping one for another
			// still compiles, so check the pairing when editing.
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.JtpId);}
		}
				
		/// <summary>Creates a new RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.RnkId);}
		}
				
		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.Rowguid);}
		}
				
		/// <summary>Creates a new SccId field instance</summary>
		public static EntityField2 SccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.SccId);}
		}
				
		/// <summary>Creates a new SctCancelled field instance</summary>
		public static EntityField2 SctCancelled
		{
			// SctCancelled is an ordinary field like the others. Nothing in this class filters
			// cancelled rows out, so a query has to add that predicate itself.
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.SctCancelled);}
		}
				
		/// <summary>Creates a new SctComments field instance</summary>
		public static EntityField2 SctComments
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.SctComments);}
		}
				
		/// <summary>Creates a new SctCreatedBy field instance</summary>
		public static EntityField2 SctCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.SctCreatedBy);}
		}
				
		/// <summary>Creates a new SctCreatedOn field instance</summary>
		public static EntityField2 SctCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.SctCreatedOn);}
		}
				
		/// <summary>Creates a new SctDate field instance</summary>
		public static EntityField2 SctDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.SctDate);}
		}
				
		/// <summary>Creates a new SctId field instance</summary>
		public static EntityField2 SctId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.SctId);}
		}
				
		/// <summary>Creates a new SctScore field instance</summary>
		public static EntityField2 SctScore
		{
			// The getter only selects the column. Any range or rounding rule for SctScore lives
			// outside this class.
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.SctScore);}
		}
				
		/// <summary>Creates a new SctUpdatedBy field instance</summary>
		public static EntityField2 SctUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.SctUpdatedBy);}
		}
				
		/// <summary>Creates a new SctUpdatedOn field instance</summary>
		public static EntityField2 SctUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.SctUpdatedOn);}
		}
				
		/// <summary>Creates a new StyId field instance</summary>
		public static EntityField2 StyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.StyId);}
		}
				
		/// <summary>Creates a new TestType field instance</summary>
		public static EntityField2 TestType
		{
			// TestType keeps the same pattern, and the class name spells the entity differently
			// from its summary. Refer to CrwseagullCmpTestFields and CrwseagullCmpTestFieldIndex
			// as they are written.
			get { return (EntityField2)EntityFieldFactory.Create(CrwseagullCmpTestFieldIndex.TestType);}
		}
	}
}
