using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewCentralisedRequestMemoEntity. </summary>
	public class CrewCentralisedRequestMemoFields
	{
		/// <summary>Creates a new CrewCentralisedRequestMemoFields.CrqId field instance</summary>
		public static EntityField2 CrqId
		{
			// CrqId ties each memo to one centralised request. Join on this field to
			// CrewCentralisedRequestFields.CrqId.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestMemoFieldIndex.CrqId)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestMemoFields.MemCancelled field instance</summary>
		public static EntityField2 MemCancelled
		{
			// Cancelled memos stay stored. Memo lists show them unless the query filters on this
			// flag.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestMemoFieldIndex.MemCancelled)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestMemoFields.MemCreatedBy field instance</summary>
		public static EntityField2 MemCreatedBy
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestMemoFieldIndex.MemCreatedBy)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestMemoFields.MemCreatedOn field instance</summary>
		public static EntityField2 MemCreatedOn
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestMemoFieldIndex.MemCreatedOn)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestMemoFields.MemId field instance</summary>
		public static EntityField2 MemId
		{
			// MemId is the memo's own key. Several memos can share one CrqId, so order them by
			// MemCreatedOn to read them in sequence.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestMemoFieldIndex.MemId)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestMemoFields.MemNotes field instance</summary>
		public static EntityField2 MemNotes
		{
			// MemNotes holds the memo text.
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestMemoFieldIndex.MemNotes)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestMemoFields.MemUpdatedBy field instance</summary>
		public static EntityField2 MemUpdatedBy
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestMemoFieldIndex.MemUpdatedBy)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestMemoFields.MemUpdatedOn field instance</summary>
		public static EntityField2 MemUpdatedOn
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestMemoFieldIndex.MemUpdatedOn)); }
		}

		/// <summary>Creates a new CrewCentralisedRequestMemoFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return ((EntityField2)EntityFieldFactory.Create(CrewCentralisedRequestMemoFieldIndex.Rowguid)); }
		}

	}
}
