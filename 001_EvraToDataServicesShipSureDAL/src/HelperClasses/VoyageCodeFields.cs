using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VoyageCodeEntity</summary>
	public class VoyageCodeFields
	{
		/// <summary>Creates a new VoyageCodeEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			// Every getter builds a fresh EntityField2 from VoyageCodeFieldIndex through the
			// factory, so callers can alias or change the result without affecting other queries.
			get { return (EntityField2)EntityFieldFactory.Create(VoyageCodeFieldIndex.CoyId);}
		}
		
		/// <summary>Creates a new VoyageCodeEntity.VoyCharter field instance</summary>
		public static EntityField2 VoyCharter
		{
			get { return (EntityField2)EntityFieldFactory.Create(VoyageCodeFieldIndex.VoyCharter);}
		}
		
		/// <summary>Creates a new VoyageCodeEntity.VoyClosed field instance</summary>
		public static EntityField2 VoyClosed
		{
			// This column and VoyCompleted are separate fields; a query that needs both states has
			// to test each of them.
			get { return (EntityField2)EntityFieldFactory.Create(VoyageCodeFieldIndex.VoyClosed);}
		}
		
		/// <summary>Creates a new VoyageCodeEntity.VoyCompleted field instance</summary>
		public static EntityField2 VoyCompleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VoyageCodeFieldIndex.VoyCompleted);}
		}
		
		/// <summary>Creates a new VoyageCodeEntity.VoyDateEnd field instance</summary>
		public static EntityField2 VoyDateEnd
		{
			get { return (EntityField2)EntityFieldFactory.Create(VoyageCodeFieldIndex.VoyDateEnd);}
		}
		
		/// <summary>Creates a new VoyageCodeEntity.VoyDateStart field instance</summary>
		public static EntityField2 VoyDateStart
		{
			// This column and VoyDateEnd are separate; nothing here checks that the start date
			// comes before the end date.
			get { return (EntityField2)EntityFieldFactory.Create(VoyageCodeFieldIndex.VoyDateStart);}
		}
		
		/// <summary>Creates a new VoyageCodeEntity.VoyVoyCode field instance</summary>
		public static EntityField2 VoyVoyCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VoyageCodeFieldIndex.VoyVoyCode);}
		}
	}
}
