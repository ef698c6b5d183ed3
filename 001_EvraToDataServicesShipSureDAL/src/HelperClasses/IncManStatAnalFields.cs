using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManStatAnalEntity</summary>
	public class IncManStatAnalFields
	{
		/// <summary>Creates a new IncManStatAnalEntity.IadAbbr field instance</summary>
		public static EntityField2 IadAbbr
		{ 
			// Each getter returns a new field built from IncManStatAnalFieldIndex, so keep one
			// local instance where a single alias must run through the whole query.
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.IadAbbr);}
		}

		/// <summary>Creates a new IncManStatAnalEntity.IadAddit field instance</summary>
		public static EntityField2 IadAddit
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.IadAddit);}
		}

		/// <summary>Creates a new IncManStatAnalEntity.IadDeleted field instance</summary>
		public static EntityField2 IadDeleted
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.IadDeleted);}
		}

		/// <summary>Creates a new IncManStatAnalEntity.IadDescr field instance</summary>
		public static EntityField2 IadDescr
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.IadDescr);}
		}

		/// <summary>Creates a new IncManStatAnalEntity.IadDevision field instance</summary>
		public static EntityField2 IadDevision
		{ 
			// The property is spelled IadDevision and must be used exactly as named.
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.IadDevision);}
		}

		/// <summary>Creates a new IncManStatAnalEntity.IadId field instance</summary>
		public static EntityField2 IadId
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.IadId);}
		}

		/// <summary>Creates a new IncManStatAnalEntity.IadLngDescr field instance</summary>
		public static EntityField2 IadLngDescr
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.IadLngDescr);}
		}

		/// <summary>Creates a new IncManStatAnalEntity.IadOrder field instance</summary>
		public static EntityField2 IadOrder
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.IadOrder);}
		}

		/// <summary>Creates a new IncManStatAnalEntity.IadReportTypeId field instance</summary>
		public static EntityField2 IadReportTypeId
		{ 
			// IadReportTypeId and ImdId are separate fields of this entity, each with its own
			// index value.
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.IadReportTypeId);}
		}

		/// <summary>Creates a new IncManStatAnalEntity.IadUpdatedBy field instance</summary>
		public static EntityField2 IadUpdatedBy
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.IadUpdatedBy);}
		}

		/// <summary>Creates a new IncManStatAnalEntity.IadUpdatedOn field instance</summary>
		public static EntityField2 IadUpdatedOn
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.IadUpdatedOn);}
		}

		/// <summary>Creates a new IncManStatAnalEntity.IdaHint field instance</summary>
		public static EntityField2 IdaHint
		{ 
			// The IdaHint and IdaParent properties use the prefix Ida, not Iad, and must be
			// referred to exactly as named.
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.IdaHint);}
		}

		/// <summary>Creates a new IncManStatAnalEntity.IdaParent field instance</summary>
		public static EntityField2 IdaParent
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.IdaParent);}
		}

		/// <summary>Creates a new IncManStatAnalEntity.ImdId field instance</summary>
		public static EntityField2 ImdId
		{ 
			// ImdId here comes from IncManStatAnalFieldIndex and is not the same field as
			// IncManReportTypeFields.ImdId; joining the two needs the relation added to the query.
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.ImdId);}
		}

		/// <summary>Creates a new IncManStatAnalEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{ 
			get { return (EntityField2)EntityFieldFactory.Create(IncManStatAnalFieldIndex.Rowguid);}
		}
}

}
