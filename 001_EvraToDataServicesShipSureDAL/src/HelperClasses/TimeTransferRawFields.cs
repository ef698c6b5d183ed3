using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TimeTransferRawEntity</summary>
	public class TimeTransferRawFields
	{
		/// <summary>Creates a new TimeTransferRawEntity.Aptype field instance</summary>
		public static EntityField2 Aptype
		{
			// Each access goes through the factory, so two reads of this property give two
			// separate field objects. Setting an alias, an aggregate or an expression on one of
			// them does not change the other, or later reads of the property.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Aptype);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.Aux2 field instance</summary>
		public static EntityField2 Aux2
		{
			// Aux2 and Aux3 map to separate index members. Filters on one never match values held
			// in the other.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Aux2);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.Aux3 field instance</summary>
		public static EntityField2 Aux3
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Aux3);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.Cnote field instance</summary>
		public static EntityField2 Cnote
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Cnote);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.Comparator field instance</summary>
		public static EntityField2 Comparator
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Comparator);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.Currency field instance</summary>
		public static EntityField2 Currency
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Currency);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.Cussupp field instance</summary>
		public static EntityField2 Cussupp
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Cussupp);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.CussuppAccount field instance</summary>
		public static EntityField2 CussuppAccount
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.CussuppAccount);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.CussuppAccountValid field instance</summary>
		public static EntityField2 CussuppAccountValid
		{
			// CussuppAccountValid, CussuppValid, PostingAccountValid and PostingEntityValid are
			// separate fields from the values they sit beside. A filter on the value field does
			// not look at its matching flag.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.CussuppAccountValid);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.CussuppValid field instance</summary>
		public static EntityField2 CussuppValid
		{
			// This is a different index from CussuppAccountValid. The two flags cannot be swapped
			// in a predicate.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.CussuppValid);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.CustomerCmpId field instance</summary>
		public static EntityField2 CustomerCmpId
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.CustomerCmpId);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.Department field instance</summary>
		public static EntityField2 Department
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Department);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.Document field instance</summary>
		public static EntityField2 Document
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Document);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.DueDate field instance</summary>
		public static EntityField2 DueDate
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.DueDate);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.FileName field instance</summary>
		public static EntityField2 FileName
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.FileName);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.Freight field instance</summary>
		public static EntityField2 Freight
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Freight);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.Id field instance</summary>
		public static EntityField2 Id
		{
			// Id is one field among many here. Nothing in this class marks it as the key, so the
			// key setting comes from the entity's field definitions, not from this property.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Id);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.InhId field instance</summary>
		public static EntityField2 InhId
		{
			// InhId is passed to the factory as its own index. It is not derived from Id or Row.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.InhId);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.InvoiceDate field instance</summary>
		public static EntityField2 InvoiceDate
		{
			// InvoiceDate, DueDate, ServiceDate and UploadDate are four distinct fields. A
			// date-range predicate must name the one it means, since none of them stands in for
			// another.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.InvoiceDate);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.InvoiceNo field instance</summary>
		public static EntityField2 InvoiceNo
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.InvoiceNo);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.InvText field instance</summary>
		public static EntityField2 InvText
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.InvText);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.InvType field instance</summary>
		public static EntityField2 InvType
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.InvType);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.LineText field instance</summary>
		public static EntityField2 LineText
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.LineText);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.LineValue field instance</summary>
		public static EntityField2 LineValue
		{
			// LineValue, LineVat and TotalValue each have their own index. This class does not
			// compute any of them from the others, so a sum built in a query must be written out
			// in full.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.LineValue);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.LineVat field instance</summary>
		public static EntityField2 LineVat
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.LineVat);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.OrderNo field instance</summary>
		public static EntityField2 OrderNo
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.OrderNo);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.PostingAccount field instance</summary>
		public static EntityField2 PostingAccount
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.PostingAccount);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.PostingAccountValid field instance</summary>
		public static EntityField2 PostingAccountValid
		{
			// This property follows the same single-index pattern as the other validity flags. A
			// predicate on PostingAccount alone does not read this flag.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.PostingAccountValid);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.PostingCmpId field instance</summary>
		public static EntityField2 PostingCmpId
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.PostingCmpId);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.PostingEntity field instance</summary>
		public static EntityField2 PostingEntity
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.PostingEntity);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.PostingEntityValid field instance</summary>
		public static EntityField2 PostingEntityValid
		{
			// This is a separate field from PostingEntity and from PostingCmpId. Changing the
			// filter on one leaves the others untouched.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.PostingEntityValid);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.Process field instance</summary>
		public static EntityField2 Process
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Process);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.Row field instance</summary>
		public static EntityField2 Row
		{
			// Row is read through the same factory call as every other field. Sorting on it needs
			// a fresh instance from this getter, or an existing one with its sort settings
			// applied.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Row);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.ServiceDate field instance</summary>
		public static EntityField2 ServiceDate
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.ServiceDate);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.SsOrder field instance</summary>
		public static EntityField2 SsOrder
		{
			// SsOrder and OrderNo use different indexes, as does SupOrdNo. The three cannot be
			// used in place of one another in filters.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.SsOrder);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.SupOrdNo field instance</summary>
		public static EntityField2 SupOrdNo
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.SupOrdNo);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.TaskCode field instance</summary>
		public static EntityField2 TaskCode
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.TaskCode);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.TotalValue field instance</summary>
		public static EntityField2 TotalValue
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.TotalValue);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.Treference field instance</summary>
		public static EntityField2 Treference
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Treference);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.Ttype field instance</summary>
		public static EntityField2 Ttype
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.Ttype);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.UploadBy field instance</summary>
		public static EntityField2 UploadBy
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.UploadBy);}
		}

		/// <summary>Creates a new TimeTransferRawEntity.UploadDate field instance</summary>
		public static EntityField2 UploadDate
		{
			// This is the last getter in the class. A field added to TimeTransferRawFieldIndex
			// gets no property here unless one is added in the same form as the getters above.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawFieldIndex.UploadDate);}
		}
}
}
