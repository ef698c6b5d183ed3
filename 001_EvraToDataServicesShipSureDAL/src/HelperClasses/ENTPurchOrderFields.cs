/*
 * Hands out one LLBLGen Pro EntityField2 per field of ENTPurchOrderEntity, each through its own
 * static read-only property. Every getter passes the matching ENTPurchOrderFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class keeps no state: no
 * fields, no caching, no constructor logic. So no call order is needed, any property can be read
 * at any time, and each read is a fresh factory call. The only thing tying a property to a field
 * is the enum member it passes.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ENTPurchOrderEntity</summary>
	public class ENTPurchOrderFields
	{
		/// <summary>Creates a new ENTPurchOrderEntity.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// Each property follows the same pattern. It has no backing field, so every read calls
			// EntityFieldFactory.Create with the named index member and returns whatever that call
			// yields. The explicit cast checks the result at run time: an object that is not an
			// EntityField2 throws InvalidCastException at this read, while a null passes through
			// the cast as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.AccId);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// The field this property produces depends only on the ENTPurchOrderFieldIndex member
			// passed here, not on the property's name or its position in the class. Renaming the
			// property leaves its field unchanged. Passing a neighbouring member by mistake,
			// though, compiles cleanly and quietly yields another field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.CmpId);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// Reading this property twice makes two separate factory calls. Whether both calls
			// return the same object is up to EntityFieldFactory.Create, not this class. A caller
			// that needs one field object in several places, for example to set something on it
			// and reuse it, should keep the result in a local rather than read the property again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.CoyId);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// The properties are ordered alphabetically by name, from AccId to SptId, with the
			// Epo-prefixed group in the middle. The order affects nothing at run time because each
			// getter is independent. Keeping it sorted only makes an entry easy to find when one
			// is added or changed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.CurId);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.DepId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId
		{
			// This class holds no shared state. Any concurrent reads of this or other properties
			// meet only inside EntityFieldFactory.Create.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.DepId);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EchId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EchId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EchId);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EodId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EodId
		{
			// EodId and EosId differ by a single letter and pass different index members. When
			// editing, check that each getter still names the member matching its own property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EodId);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EosId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EosId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EosId);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoAccessoryWork field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoAccessoryWork
		{
			// The properties return only the general EntityField2 type, whatever data type the
			// field has. Any type information for a field comes from the factory's result, not
			// from this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoAccessoryWork);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoAmountBalance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoAmountBalance
		{
			// EpoAmountBalance and EpoAmountBalanceProposed are separate properties with separate
			// index members. A query that needs both must read both; one does not stand in for the
			// other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoAmountBalance);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoAmountBalanceProposed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoAmountBalanceProposed
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoAmountBalanceProposed);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoAmountBase field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoAmountBase
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoAmountBase);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoAmountCurr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoAmountCurr
		{
			// EpoAmountCurr, EpoAmountBase and EpoAmountOrigin each map to their own index member.
			// Choosing among them is up to the caller, since this class has no rule linking them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoAmountCurr);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoAmountOrigin field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoAmountOrigin
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoAmountOrigin);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoAuoShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoAuoShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoAuoShortCode);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoAuthLevel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoAuthLevel
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoAuthLevel);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoAuxGen1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoAuxGen1
		{
			// EpoAuxGen1, EpoAuxGen2 and EpoAuxGen3 differ only by their trailing digit. Each
			// passes the member with the same digit, and that digit is the only thing telling them
			// apart.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoAuxGen1);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoAuxGen2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoAuxGen2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoAuxGen2);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoAuxGen3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoAuxGen3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoAuxGen3);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoAuxVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoAuxVessel
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoAuxVessel);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoBalanceCurr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoBalanceCurr
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoBalanceCurr);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoBudgetReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoBudgetReason
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoBudgetReason);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoCreatedBy
		{
			// EpoCreatedBy and EpoCreatedOn, like EpoUpdatedBy and EpoUpdatedOn further down, are
			// plain getters here. Nothing in this class fills in or checks their values.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoCreatedBy);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoCreatedOn);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoDateAuthorised field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoDateAuthorised
		{
			// The date-named properties from EpoDateAuthorised to EpoDateSupplierDelivered all
			// return the same EntityField2 type as every other property. Nothing in this class
			// tells one from another except the index member passed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoDateAuthorised);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoDateConfirmed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoDateConfirmed
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoDateConfirmed);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoDateEntered field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoDateEntered
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoDateEntered);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoDateExpectDelivery field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoDateExpectDelivery
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoDateExpectDelivery);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoDateOriginated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoDateOriginated
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoDateOriginated);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoDateReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoDateReceived
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoDateReceived);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoDateStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoDateStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoDateStatus);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoDateSupplierDelivered field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoDateSupplierDelivered
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoDateSupplierDelivered);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoDeleted
		{
			// EpoDeleted is produced like any other field. This class applies no filter of its own
			// on it, so a caller that needs to leave such rows out must add its own condition
			// using this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoDeleted);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoDeliveryDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoDeliveryDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoDeliveryDate);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoEnterBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoEnterBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoEnterBy);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoEstimate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoEstimate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoEstimate);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoFreightBalance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoFreightBalance
		{
			// EpoFreightBalance and EpoFreightBalanceProposed are two distinct fields, the same as
			// the amount pair above. Each getter passes its own member, and they share nothing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoFreightBalance);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoFreightBalanceProposed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoFreightBalanceProposed
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoFreightBalanceProposed);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoFreightCurr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoFreightCurr
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoFreightCurr);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoHazard field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoHazard
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoHazard);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoHfmc1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoHfmc1
		{
			// EpoHfmc1 and EpoHfmc3 are independent getters. Each passes only the member with its
			// own digit.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoHfmc1);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoHfmc3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoHfmc3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoHfmc3);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoId
		{
			// EpoId is built the same way as every other property. Nothing in this getter marks it
			// as special, so any key or identity role it has is set outside this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoId);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoJustification field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoJustification
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoJustification);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoLongTermStorage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoLongTermStorage
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoLongTermStorage);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoMaterialDeclaration field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoMaterialDeclaration
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoMaterialDeclaration);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoNationality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoNationality
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoNationality);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoNotes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoNotes);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoOrderDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoOrderDate
		{
			// EpoOrderDate, EpoOrderName and EpoOrderNo start with the same prefix, so a sorted
			// member list puts them side by side. Check that the member passed matches the
			// property's full name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoOrderDate);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoOrderName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoOrderName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoOrderName);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoOrderNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoOrderNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoOrderNo);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoOriginator field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoOriginator
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoOriginator);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoOwnerAuthorise field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoOwnerAuthorise
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoOwnerAuthorise);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoPaymentTerm field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoPaymentTerm
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoPaymentTerm);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoPieces field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoPieces
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoPieces);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoPrevBalance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoPrevBalance
		{
			// EpoPrevBalance comes just before EpoPrevstatus because an uppercase B sorts before a
			// lowercase s in ordinal order. The casing of EpoPrevstatus is exactly that of the
			// index member it passes, so changing one means changing the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoPrevBalance);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoPrevstatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoPrevstatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoPrevstatus);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoProjectNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoProjectNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoProjectNo);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoQualityAcceptable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoQualityAcceptable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoQualityAcceptable);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoRank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoRank
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoRank);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoReceivedAmountCurr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoReceivedAmountCurr
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoReceivedAmountCurr);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoRef field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoRef
		{
			// EpoRef is produced by the same unconditional factory call as the rest. This class
			// checks no value, length or format for it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoRef);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoRequestAdditionalInfo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoRequestAdditionalInfo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoRequestAdditionalInfo);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoSeasonal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoSeasonal
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoSeasonal);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoTotalCbm field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoTotalCbm
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoTotalCbm);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoTypeAppCerRec field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoTypeAppCerRec
		{
			// EpoTypeAppCerRec and EpoTypeAppCerReq differ only in their last letter, and each
			// passes the member with that letter. These two getters are the easiest to swap by
			// mistake when editing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoTypeAppCerRec);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoTypeAppCerReq field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoTypeAppCerReq
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoTypeAppCerReq);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoUpdatedBy);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoUpdatedOn);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoVessel
		{
			// EpoVessel and EpoAuxVessel are separate properties with separate index members. They
			// share no code or value in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoVessel);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EpoWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoWeight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EpoWeight);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.EppId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EppId
		{
			// EppId starts with Epp, not Epo, so it sorts after the whole Epo-prefixed group. It
			// is an index member of its own, not part of that group.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.EppId);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.PatIdOrderPriority field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatIdOrderPriority
		{
			// PatIdOrderPriority and PatIdOrderType share a prefix but pass different members.
			// Each yields only its own field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.PatIdOrderPriority);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.PatIdOrderType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatIdOrderType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.PatIdOrderType);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.PmdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmdId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.PmdId);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.PsoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsoId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.PsoId);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid gets the same treatment as every other field. This class produces no value
			// for it and checks none.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.SopId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SopId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.SopId);}
		}

		/// <summary>Creates a new ENTPurchOrderEntity.SptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SptId
		{
			// SptId is the last property. A new property added anywhere in this class needs a
			// matching ENTPurchOrderFieldIndex member that EntityFieldFactory.Create can handle,
			// because that member is the getter's only input.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTPurchOrderFieldIndex.SptId);}
		}
		
	}
}
