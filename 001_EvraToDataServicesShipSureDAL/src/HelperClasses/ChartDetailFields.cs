using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ChartDetailEntity</summary>
	public class ChartDetailFields
	{
		/// <summary>Creates a new ChartDetailEntity.AccId field instance</summary>
		public static EntityField2 AccId
		{
			// No field object is cached in this class, so every read of a property calls the
			// factory again. Code that sets an alias, an aggregate or an expression on the field
			// should keep that result in a local variable rather than read the property a second
			// time.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.AccId);}
		}

		/// <summary>Creates a new ChartDetailEntity.BdpId field instance</summary>
		public static EntityField2 BdpId
		{
			// The index passed to the factory is the only thing that ties a property to its
			// column. If an index is copied from a neighbouring getter, the property silently
			// addresses the wrong column, and the compiler cannot catch it because every index has
			// the same enum type.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.BdpId);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAccOrder field instance</summary>
		public static EntityField2 ChdAccOrder
		{
			// The property name and the ChartDetailFieldIndex member name are kept identical
			// throughout this class. Renaming one without the other breaks that one-to-one match
			// that callers rely on when they look up a field by name.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAccOrder);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAccReportLevel field instance</summary>
		public static EntityField2 ChdAccReportLevel
		{
			// All getters in this class are static and stateless, so they may be called from any
			// thread without coordination in this class. Whether that holds for the created field
			// depends on the factory and the field type, not on this code.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAccReportLevel);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAccReportSeq field instance</summary>
		public static EntityField2 ChdAccReportSeq
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAccReportSeq);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAccTaxIn field instance</summary>
		public static EntityField2 ChdAccTaxIn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAccTaxIn);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAccTaxOut field instance</summary>
		public static EntityField2 ChdAccTaxOut
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAccTaxOut);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAltRevalAccount field instance</summary>
		public static EntityField2 ChdAltRevalAccount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAltRevalAccount);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAux field instance</summary>
		public static EntityField2 ChdAux
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAux);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAuxClaims field instance</summary>
		public static EntityField2 ChdAuxClaims
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAuxClaims);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAuxGen1 field instance</summary>
		public static EntityField2 ChdAuxGen1
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAuxGen1);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAuxgen2 field instance</summary>
		public static EntityField2 ChdAuxgen2
		{
			// The lower-case "g" in ChdAuxgen2 and ChdAuxgen3, against ChdAuxGen1, matches the
			// index member names exactly. Changing the casing here alone stops this code from
			// compiling, because the enum member would no longer be found.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAuxgen2);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAuxgen3 field instance</summary>
		public static EntityField2 ChdAuxgen3
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAuxgen3);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAuxNationality field instance</summary>
		public static EntityField2 ChdAuxNationality
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAuxNationality);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAuxRank field instance</summary>
		public static EntityField2 ChdAuxRank
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAuxRank);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAuxSeasonal field instance</summary>
		public static EntityField2 ChdAuxSeasonal
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAuxSeasonal);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdAuxVessel field instance</summary>
		public static EntityField2 ChdAuxVessel
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdAuxVessel);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdBank field instance</summary>
		public static EntityField2 ChdBank
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdBank);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdBudget field instance</summary>
		public static EntityField2 ChdBudget
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdBudget);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdBudgetSuff field instance</summary>
		public static EntityField2 ChdBudgetSuff
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdBudgetSuff);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdBudgetViewName field instance</summary>
		public static EntityField2 ChdBudgetViewName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdBudgetViewName);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdBudNode field instance</summary>
		public static EntityField2 ChdBudNode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdBudNode);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdCalcType field instance</summary>
		public static EntityField2 ChdCalcType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdCalcType);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdCrewAcc field instance</summary>
		public static EntityField2 ChdCrewAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdCrewAcc);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdCrewSpecificAccountType field instance</summary>
		public static EntityField2 ChdCrewSpecificAccountType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdCrewSpecificAccountType);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdCurrType field instance</summary>
		public static EntityField2 ChdCurrType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdCurrType);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdDebtorsAcc field instance</summary>
		public static EntityField2 ChdDebtorsAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdDebtorsAcc);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdDeprecAccumAcc field instance</summary>
		public static EntityField2 ChdDeprecAccumAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdDeprecAccumAcc);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdDeprecChgAcc field instance</summary>
		public static EntityField2 ChdDeprecChgAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdDeprecChgAcc);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdDeprecRate field instance</summary>
		public static EntityField2 ChdDeprecRate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdDeprecRate);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdDeprecType field instance</summary>
		public static EntityField2 ChdDeprecType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdDeprecType);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdDesc field instance</summary>
		public static EntityField2 ChdDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdDesc);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdDescRep field instance</summary>
		public static EntityField2 ChdDescRep
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdDescRep);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdExcptCost field instance</summary>
		public static EntityField2 ChdExcptCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdExcptCost);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdFaaccumDepr field instance</summary>
		public static EntityField2 ChdFaaccumDepr
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdFaaccumDepr);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdFadeprCharge field instance</summary>
		public static EntityField2 ChdFadeprCharge
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdFadeprCharge);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdFarollCtranOb field instance</summary>
		public static EntityField2 ChdFarollCtranOb
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdFarollCtranOb);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdFarollCtransfer field instance</summary>
		public static EntityField2 ChdFarollCtransfer
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdFarollCtransfer);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdFixedAsset field instance</summary>
		public static EntityField2 ChdFixedAsset
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdFixedAsset);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdHfmc1 field instance</summary>
		public static EntityField2 ChdHfmc1
		{
			// ChdHfmc1 and ChdHfmc3 are the only Hfmc fields, and each reads its own index. No
			// position between them is assumed here.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdHfmc1);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdHfmc3 field instance</summary>
		public static EntityField2 ChdHfmc3
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdHfmc3);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdId field instance</summary>
		public static EntityField2 ChdId
		{
			// Filters on ChdId use this field the same way as filters on any other column. Nothing
			// in this class marks it as a key or treats it differently from the other properties.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdId);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdInactive field instance</summary>
		public static EntityField2 ChdInactive
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdInactive);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdIntercompany field instance</summary>
		public static EntityField2 ChdIntercompany
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdIntercompany);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdLevel field instance</summary>
		public static EntityField2 ChdLevel
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdLevel);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdMgaOpeningClosingAcc field instance</summary>
		public static EntityField2 ChdMgaOpeningClosingAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdMgaOpeningClosingAcc);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdMgaOpeningClosingId field instance</summary>
		public static EntityField2 ChdMgaOpeningClosingId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdMgaOpeningClosingId);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdMgaShipAcc field instance</summary>
		public static EntityField2 ChdMgaShipAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdMgaShipAcc);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdNotSubjectToDepreciation field instance</summary>
		public static EntityField2 ChdNotSubjectToDepreciation
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdNotSubjectToDepreciation);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdOtherBudNode field instance</summary>
		public static EntityField2 ChdOtherBudNode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdOtherBudNode);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdParent field instance</summary>
		public static EntityField2 ChdParent
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdParent);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdPo field instance</summary>
		public static EntityField2 ChdPo
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdPo);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdPosting field instance</summary>
		public static EntityField2 ChdPosting
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdPosting);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdPrepayment field instance</summary>
		public static EntityField2 ChdPrepayment
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdPrepayment);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdRechargeable field instance</summary>
		public static EntityField2 ChdRechargeable
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdRechargeable);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdRevalEx field instance</summary>
		public static EntityField2 ChdRevalEx
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdRevalEx);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdSalesInvAcc field instance</summary>
		public static EntityField2 ChdSalesInvAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdSalesInvAcc);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdSeq field instance</summary>
		public static EntityField2 ChdSeq
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdSeq);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdSname field instance</summary>
		public static EntityField2 ChdSname
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdSname);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdSpare3 field instance</summary>
		public static EntityField2 ChdSpare3
		{
			// ChdSpare3 and ChdSpare4 are created exactly like the named columns, so filters and
			// sorts on them go through the same path as any other field.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdSpare3);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdSpare4 field instance</summary>
		public static EntityField2 ChdSpare4
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdSpare4);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdTcharter field instance</summary>
		public static EntityField2 ChdTcharter
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdTcharter);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdType field instance</summary>
		public static EntityField2 ChdType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdType);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdUpdatedBy field instance</summary>
		public static EntityField2 ChdUpdatedBy
		{
			// ChdUpdatedBy and ChdUpdatedOn are ordinary fields at this level. Nothing in this
			// class sets or protects their values; it only supplies the field objects that refer
			// to them.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdUpdatedBy);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdUpdatedOn field instance</summary>
		public static EntityField2 ChdUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdUpdatedOn);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdValidForStock field instance</summary>
		public static EntityField2 ChdValidForStock
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdValidForStock);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdVesSubAcc field instance</summary>
		public static EntityField2 ChdVesSubAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdVesSubAcc);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChdVoyAccGroup field instance</summary>
		public static EntityField2 ChdVoyAccGroup
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChdVoyAccGroup);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChtalteFen field instance</summary>
		public static EntityField2 ChtalteFen
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChtalteFen);}
		}

		/// <summary>Creates a new ChartDetailEntity.ChhId field instance</summary>
		public static EntityField2 ChhId
		{
			// ChhId is the one property here whose name does not start with Chd, but it still
			// reads an index of ChartDetailFieldIndex. It therefore refers to a column of this
			// record, even though its name suggests otherwise.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.ChhId);}
		}

		/// <summary>Creates a new ChartDetailEntity.CurId field instance</summary>
		public static EntityField2 CurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.CurId);}
		}

		/// <summary>Creates a new ChartDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is created by the same factory call as every other column. Any special
			// handling of its values is left to code outside this class.
			get { return (EntityField2)EntityFieldFactory.Create(ChartDetailFieldIndex.Rowguid);}
		}
	}
}
