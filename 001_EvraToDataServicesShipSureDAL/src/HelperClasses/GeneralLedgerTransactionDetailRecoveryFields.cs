/*
 * Provides static, read-only EntityField2 objects for
 * GeneralLedgerTransactionDetailRecoveryEntity, the field type LLBLGen Pro adapter queries use to
 * filter, sort or project on its columns. Every getter hands the same-named
 * GeneralLedgerTransactionDetailRecoveryFieldIndex member to EntityFieldFactory.Create and casts
 * the result. The class has no fields, so it keeps no state and imposes no call order. The enum
 * value alone selects the field, so the many near names here, such as GlrId and GltId or GlrVessel
 * and GlrAuxVessel, are the main thing to get right when calling or editing these properties.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GeneralLedgerTransactionDetailRecoveryEntity</summary>
	public class GeneralLedgerTransactionDetailRecoveryFields
	{
		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// The explicit cast throws InvalidCastException when Create returns a non-EntityField2
			// object, and hands back null if Create does; every getter below behaves the same.
			// This AccId comes from the recovery enum, not the one behind
			// GLReportDefinitionDetailOldFields.AccId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.AccId); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.AuoShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuoShortCode
		{
			// Fully qualified names let the file build without using directives. Renaming the enum
			// member breaks this line at compile time, whereas renaming the property breaks only
			// its callers.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.AuoShortCode); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.CurId); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.DateEntered field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateEntered
		{
			// DateEntered has no Glr prefix but is still a member of the recovery enum. It differs
			// from GlrCreatedOn and GlrUpdatedOn further down, each of which has its own index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.DateEntered); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrAmountBase field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrAmountBase
		{
			// GlrAmountBase and GlrAmountCurr are separate members; swapping them in a caller
			// compiles and reads the other amount column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAmountBase); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrAmountCurr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrAmountCurr
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAmountCurr); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrAuxGen1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrAuxGen1
		{
			// GlrAuxGen1, GlrAuxGen2 and GlrAuxGen3 differ only by their final digit, each mapped
			// to its own enum member, so a wrong digit picks a different column without any
			// compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxGen1); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrAuxGen2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrAuxGen2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxGen2); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrAuxGen3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrAuxGen3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxGen3); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrAuxVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrAuxVessel
		{
			// GlrAuxVessel and GlrVessel, further down, are distinct indexes despite the shared
			// word, so a filter built on one does not touch the other column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxVessel); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrClaims field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrClaims
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrClaims); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrCreatedBy
		{
			// GlrCreatedBy and GlrUpdatedBy are distinct indexes, as are GlrCreatedOn and
			// GlrUpdatedOn. The declaration order of these properties has no effect on which field
			// any of them returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrCreatedBy); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrCreatedOn); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrId
		{
			// GlrId and GltId are different members of the recovery enum. Since both come back as
			// EntityField2, nothing in the type system catches choosing the wrong one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrId); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrNationality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrNationality
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrNationality); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrPoaccType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrPoaccType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrPoaccType); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrRank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrRank
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrRank); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrRecoverFromCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrRecoverFromCmpId
		{
			// GlrRecoverFromCmpId and GlrRecoveryType share a prefix but name separate enum
			// members, each resolved on its own at every read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrRecoverFromCmpId); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrRecoveryType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrRecoveryType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrRecoveryType); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrSeasonal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrSeasonal
		{
			// Since the getter keeps no reference to the object it returns, this class carries
			// nothing, such as an alias set on that object, over to the next read; whether two
			// reads share an object is up to EntityFieldFactory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrSeasonal); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrText
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrText); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrUpdatedBy); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrUpdatedOn
		{
			// Code that uses a field many times, for example while building a list of predicates,
			// can keep it in a local, as each property read repeats the factory call and the cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrUpdatedOn); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrVatable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrVatable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrVatable); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GlrVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlrVessel
		{
			// This GlrVessel is the counterpart to GlrAuxVessel above. The getter takes no input,
			// so the field returned depends only on the fixed enum member written here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrVessel); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GltHfmc1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltHfmc1
		{
			// GltHfmc1 and GltHfmc3 use the Glt prefix like GltId, yet belong to this recovery
			// entity's enum, not to any other field class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GltHfmc1); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GltHfmc3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltHfmc3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GltHfmc3); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.GltId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.GltId); }
		}

		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.InvdetailRowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvdetailRowguid
		{
			// InvdetailRowguid is a separate member from Rowguid below. Both are plain
			// EntityField2 objects, so check the exact name when matching rows by these columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.InvdetailRowguid); }
		}


		/// <summary>Creates a new GeneralLedgerTransactionDetailRecoveryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid also appears in the three report definition field classes. This one comes
			// from the recovery enum and so belongs to the recovery entity, and mixing them up
			// would compare columns of different entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GeneralLedgerTransactionDetailRecoveryFieldIndex.Rowguid); }
		}
	}
}
