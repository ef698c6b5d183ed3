/*
 * Exposes each field of the supplier order entity as a static property that returns an LLBLGen Pro
 * EntityField2 object, for callers that build queries, filters and sorts. Every getter passes the
 * SupplierOrderFieldIndex member of the same name to EntityFieldFactory.Create and casts the
 * result to EntityField2. Nothing is cached, so each read goes back to the factory. The class has
 * no fields and no required call order, so properties may be read in any sequence. The enum member
 * passed to Create is the only thing that ties a property to its field.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SupplierOrderEntity</summary>
	public class SupplierOrderFields
	{
		/// <summary>Creates a new SupplierOrderEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// The cast to EntityField2 is checked at run time. If the factory hands back an object
			// of another class, this read throws InvalidCastException. A null result passes
			// through the cast and comes back as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.CmpId);}
		}

		/// <summary>Creates a new SupplierOrderEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// Built from SupplierOrderFieldIndex.CoyId, so it refers to the supplier order's
			// field. TechnicalDocumentFields.CoyId has the same name but is built from
			// TechnicalDocumentFieldIndex, so the two are not interchangeable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.CoyId);}
		}

		/// <summary>Creates a new SupplierOrderEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// Like every getter here, this calls the factory on each read and keeps nothing, so
			// two reads of CurId are two separate Create calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.CurId);}
		}

		/// <summary>Creates a new SupplierOrderEntity.ItsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItsId
		{
			// The property name plays no part at run time; only the SupplierOrderFieldIndex member
			// decides which field comes back. A getter copied to make a new property needs its
			// enum member changed as well, or it returns the old field under the new name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.ItsId);}
		}

		/// <summary>Creates a new SupplierOrderEntity.OrdOrderNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdOrderNo
		{
			// OrdOrderNo carries an Ord prefix, unlike the 41 Rsp-prefixed properties that make up
			// most of this class. The call has the same shape as all the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.OrdOrderNo);}
		}

		/// <summary>Creates a new SupplierOrderEntity.PrtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtId
		{
			// The property is static and takes no arguments, so a query can write
			// SupplierOrderFields.PrtId without an instance. The class declares no constructor and
			// holds no data.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.PrtId);}
		}

		/// <summary>Creates a new SupplierOrderEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid also appears in the three other field classes beside this one. Each of those
			// is built from its own entity's index enum, so they are separate fields even though
			// the names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspAckNotesDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspAckNotesDate
		{
			// Properties are laid out in alphabetical order of name, ignoring case; for example,
			// RspExpired comes before RspExWorks. This order is what makes a given field easy to
			// find among the Rsp-prefixed ones.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspAckNotesDate);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspAuthorised field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspAuthorised
		{
			// RspAuthorised and RspAuthorisedBy are separate enum members and separate factory
			// calls; reading one never yields the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspAuthorised);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspAuthorisedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspAuthorisedBy
		{
			// Passes SupplierOrderFieldIndex.RspAuthorisedBy and casts, exactly as the
			// neighbouring getters do, with no extra handling for this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspAuthorisedBy);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspComments
		{
			// Returns a field descriptor for RspComments, not the comment text of any row. Values
			// are only reached through whatever query or entity the descriptor is later used with.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspComments);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspDateEnqReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspDateEnqReceived
		{
			// The three RspDateEnq properties (Received, Resp, Sent) each map to their own index
			// member. They differ only in the member named inside the Create call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspDateEnqReceived);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspDateEnqResp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspDateEnqResp
		{
			// Same pattern as RspDateEnqReceived. A change to the cast or the factory call here
			// should be made the same way in every sibling getter, to keep the 50 properties
			// uniform.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspDateEnqResp);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspDateEnqSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspDateEnqSent
		{
			// Reads SupplierOrderFieldIndex.RspDateEnqSent; ordinal and case-insensitive order
			// agree here, so this sits before RspDateEnquiryChased.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspDateEnqSent);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspDateEnquiryChased field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspDateEnquiryChased
		{
			// The four Rsp...Chased properties (Enquiry, Freight, Invoice, Order) are independent:
			// each builds its own field from its own enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspDateEnquiryChased);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspDateFreightChased field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspDateFreightChased
		{
			// Each read returns whatever Create gives for RspDateFreightChased. Any setting a
			// caller applies to that object, such as an alias, stays with that caller's copy only
			// as far as the factory gives out distinct objects.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspDateFreightChased);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspDateInvoiceChased field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspDateInvoiceChased
		{
			// Maps RspDateInvoiceChased through the shared EntityFieldFactory; no entity instance
			// or adapter is needed to obtain the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspDateInvoiceChased);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspDateOrderChased field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspDateOrderChased
		{
			// RspDateOrderChased sorts before RspDateOrdered because, ignoring case, "c" precedes
			// "e" after the common "DateOrder" stem.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspDateOrderChased);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspDateOrdered field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspDateOrdered
		{
			// Passes SupplierOrderFieldIndex.RspDateOrdered. It is distinct from RspOrdered
			// further down, which uses a different enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspDateOrdered);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspDiscount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspDiscount
		{
			// Gives the RspDiscount field descriptor. Nothing here computes, rounds or checks a
			// discount value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspDiscount);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspEnquired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspEnquired
		{
			// RspEnquired is a separate member from the RspDateEnq group; reading it triggers only
			// its own Create call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspEnquired);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspExpired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspExpired
		{
			// RspExpired precedes RspExWorks only under case-insensitive ordering; under ordinal
			// ordering the capital W would sort first.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspExpired);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspExWorks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspExWorks
		{
			// RspExWorks, RspExWorksCountry and RspExWorksLoc are three separate enum members,
			// each producing its own field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspExWorks);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspExWorksCountry field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspExWorksCountry
		{
			// Same cast-and-return as the rest. A null from the factory reaches the caller
			// unchanged, since nothing here checks for it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspExWorksCountry);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspExWorksLoc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspExWorksLoc
		{
			// Maps SupplierOrderFieldIndex.RspExWorksLoc. The property name matches the member
			// name exactly, as with every getter in the class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspExWorksLoc);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspFreightCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspFreightCost
		{
			// RspFreightCost and the two other cost properties, RspPackagingCost and RspTotalCost,
			// are independent descriptors. No value links them in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspFreightCost);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspFull field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspFull
		{
			// Passes SupplierOrderFieldIndex.RspFull; the property's short name is used as it
			// stands in the enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspFull);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspHazard field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspHazard
		{
			// Each read of RspHazard goes to the factory anew. Callers that need the same object
			// twice should keep the returned reference rather than reading the property again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspHazard);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspId
		{
			// RspId is built like any other field here. This class marks no field as a key, so any
			// key role is defined elsewhere.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspId);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspIsLinked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspIsLinked
		{
			// The three RspIs properties (Linked, Preferred, ProformaRequested) map to three enum
			// members in the same order they appear here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspIsLinked);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspIsPreferred field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspIsPreferred
		{
			// Passes SupplierOrderFieldIndex.RspIsPreferred. It is separate from
			// RspPreferredReason, which has its own member further down.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspIsPreferred);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspIsProformaRequested field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspIsProformaRequested
		{
			// Another factory call with a cast; no state is touched, so concurrent reads of this
			// property do nothing to each other in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspIsProformaRequested);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspMarketPlace field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspMarketPlace
		{
			// Maps RspMarketPlace by passing its index member; the casing of the property name
			// follows the enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspMarketPlace);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspNotes
		{
			// Gives the RspNotes descriptor and nothing more. It is distinct from RspAckNotesDate,
			// which has its own getter near the top.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspNotes);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspOrderDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspOrderDeleted
		{
			// RspOrderDeleted precedes RspOrdered because, ignoring case, "d" sorts before "e"
			// after the shared "RspOrder" stem.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspOrderDeleted);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspOrdered field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspOrdered
		{
			// Passes SupplierOrderFieldIndex.RspOrdered; the result is cast to EntityField2 like
			// every sibling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspOrdered);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspOrderedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspOrderedBy
		{
			// RspOrderedBy follows RspOrdered and precedes RspOrderValidTill, since "e" sorts
			// before "v" once case is ignored.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspOrderedBy);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspOrderValidTill field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspOrderValidTill
		{
			// Maps RspOrderValidTill. Which value type the field holds is decided by the factory,
			// not by this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspOrderValidTill);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspPackagingCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspPackagingCost
		{
			// RspPackagingCost is obtained through the same one-line Create call; a cost field
			// gets no special treatment here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspPackagingCost);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspPreferredReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspPreferredReason
		{
			// Passes SupplierOrderFieldIndex.RspPreferredReason; no dependency on RspIsPreferred
			// is expressed in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspPreferredReason);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspQuality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspQuality
		{
			// Returns the descriptor for RspQuality through the shared factory and cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspQuality);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspReference field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspReference
		{
			// Maps RspReference. It is unrelated in this class to OrdOrderNo or to
			// TechnicalDocumentFields.OrderNo.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspReference);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspSendMail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspSendMail
		{
			// RspSendMail is a field descriptor only; reading it performs no mailing or other side
			// effect beyond the factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspSendMail);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspSolcount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspSolcount
		{
			// RspSolcount is kept with its lower-case "count" as the enum member spells it, since
			// the Create call needs the exact member name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspSolcount);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspStatus
		{
			// Passes SupplierOrderFieldIndex.RspStatus; the class defines no status values or
			// transitions.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspStatus);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspTotalCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspTotalCost
		{
			// RspTotalCost is not computed from the other cost fields here; it is just another
			// indexed field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspTotalCost);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspUpdatedBy
		{
			// RspUpdatedBy and RspUpdatedOn are the last Rsp-prefixed pair; each builds its own
			// field independently.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspUpdatedBy);}
		}

		/// <summary>Creates a new SupplierOrderEntity.RspUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RspUpdatedOn
		{
			// Maps SupplierOrderFieldIndex.RspUpdatedOn. No audit value is filled in by reading
			// this property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.RspUpdatedOn);}
		}

		/// <summary>Creates a new SupplierOrderEntity.SptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SptId
		{
			// SptId returns to the short three-letter prefix form seen at the top of the class,
			// before the final SqtId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.SptId);}
		}

		/// <summary>Creates a new SupplierOrderEntity.SqtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SqtId
		{
			// Built from SupplierOrderFieldIndex.SqtId, so it is the order entity's field.
			// SupplierQuoteTypeFields.SqtId comes from a different enum and refers to the quote
			// type entity's field of the same name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SupplierOrderFieldIndex.SqtId);}
		}
	}
}
