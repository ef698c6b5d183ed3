using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity VesselEntity and all of its subtypes. 
	/// All these static members simply return new instances of fields of VesselEntity.
	/// </summary>
	public class VesselFields
	{
		#region Class Member Declarations
		/// <summary>Creates a new CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// Every getter builds a new field object on each read, so setting an alias, aggregate
			// or expression on one result never reaches any other read of the same property. Cache
			// the returned field in a local when the same configured instance must be reused.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.CmpId);}
		}

		/// <summary>Creates a new LogbookStatusChangedBy field instance</summary>
		public static EntityField2 LogbookStatusChangedBy
		{
			// Reads of this property and LogbookStatusChangedOn are independent instances. A
			// predicate on both columns needs each one read separately, and each read is unaware
			// of the other.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.LogbookStatusChangedBy);}
		}

		/// <summary>Creates a new LogbookStatusChangedOn field instance</summary>
		public static EntityField2 LogbookStatusChangedOn
		{
			// A fresh instance per read means two reads of this property are never
			// reference-equal. Compare fields by name or index if that is ever needed, not with
			// ==.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.LogbookStatusChangedOn);}
		}

		/// <summary>Creates a new LstId field instance</summary>
		public static EntityField2 LstId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.LstId);}
		}

		/// <summary>Creates a new MetId field instance</summary>
		public static EntityField2 MetId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.MetId);}
		}

		/// <summary>Creates a new OceId field instance</summary>
		public static EntityField2 OceId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.OceId);}
		}

		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// This field is created through the same factory path as every other column. The
			// getter gives it no special handling for inserts or key lookups.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new VdgId field instance</summary>
		public static EntityField2 VdgId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VdgId);}
		}

		/// <summary>Creates a new VesAcc field instance</summary>
		public static EntityField2 VesAcc
		{
			// Each property name mirrors a member of VesselFieldIndex of the same name. Renaming
			// or removing that enum member stops this getter from compiling, so the two must
			// change together.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesAcc);}
		}

		/// <summary>Creates a new VesAcoRefNo field instance</summary>
		public static EntityField2 VesAcoRefNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesAcoRefNo);}
		}

		/// <summary>Creates a new VesBeneowner field instance</summary>
		public static EntityField2 VesBeneowner
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesBeneowner);}
		}

		/// <summary>Creates a new VesBreadthExtreme field instance</summary>
		public static EntityField2 VesBreadthExtreme
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesBreadthExtreme);}
		}

		/// <summary>Creates a new VesBreadthMoulded field instance</summary>
		public static EntityField2 VesBreadthMoulded
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesBreadthMoulded);}
		}

		/// <summary>Creates a new VesCallSign field instance</summary>
		public static EntityField2 VesCallSign
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesCallSign);}
		}

		/// <summary>Creates a new VesChartCode field instance</summary>
		public static EntityField2 VesChartCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesChartCode);}
		}

		/// <summary>Creates a new VesCheng field instance</summary>
		public static EntityField2 VesCheng
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesCheng);}
		}

		/// <summary>Creates a new VesChengOff field instance</summary>
		public static EntityField2 VesChengOff
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesChengOff);}
		}

		/// <summary>Creates a new VesClass field instance</summary>
		public static EntityField2 VesClass
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesClass);}
		}

		/// <summary>Creates a new VesClassId field instance</summary>
		public static EntityField2 VesClassId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesClassId);}
		}

		/// <summary>Creates a new VesClassSociety field instance</summary>
		public static EntityField2 VesClassSociety
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesClassSociety);}
		}

		/// <summary>Creates a new VesCmpType field instance</summary>
		public static EntityField2 VesCmpType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesCmpType);}
		}

		/// <summary>Creates a new VesCofrexpDate field instance</summary>
		public static EntityField2 VesCofrexpDate
		{
			// Date columns such as this one come from the factory like any other field. Typed
			// comparisons against DateTime values rely on the field's metadata, not on anything in
			// this getter.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesCofrexpDate);}
		}

		/// <summary>Creates a new VesCompanyId field instance</summary>
		public static EntityField2 VesCompanyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesCompanyId);}
		}

		/// <summary>Creates a new VesContAcc field instance</summary>
		public static EntityField2 VesContAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesContAcc);}
		}

		/// <summary>Creates a new VesContCrew field instance</summary>
		public static EntityField2 VesContCrew
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesContCrew);}
		}

		/// <summary>Creates a new VesContOps field instance</summary>
		public static EntityField2 VesContOps
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesContOps);}
		}

		/// <summary>Creates a new VesContPrch field instance</summary>
		public static EntityField2 VesContPrch
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesContPrch);}
		}

		/// <summary>Creates a new VesContTech field instance</summary>
		public static EntityField2 VesContTech
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesContTech);}
		}

		/// <summary>Creates a new VesConversion field instance</summary>
		public static EntityField2 VesConversion
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesConversion);}
		}

		/// <summary>Creates a new VesConversionDate field instance</summary>
		public static EntityField2 VesConversionDate
		{
			// VesConversion and VesConversionDate are separate columns with separate getters.
			// Filtering on one places no condition on the other.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesConversionDate);}
		}

		/// <summary>Creates a new VesCountFit field instance</summary>
		public static EntityField2 VesCountFit
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesCountFit);}
		}

		/// <summary>Creates a new VesCrew field instance</summary>
		public static EntityField2 VesCrew
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesCrew);}
		}

		/// <summary>Creates a new VesDateBuilt field instance</summary>
		public static EntityField2 VesDateBuilt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesDateBuilt);}
		}

		/// <summary>Creates a new VesDepthExtreme field instance</summary>
		public static EntityField2 VesDepthExtreme
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesDepthExtreme);}
		}

		/// <summary>Creates a new VesDesPerson field instance</summary>
		public static EntityField2 VesDesPerson
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesDesPerson);}
		}

		/// <summary>Creates a new VesDgConsump field instance</summary>
		public static EntityField2 VesDgConsump
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesDgConsump);}
		}

		/// <summary>Creates a new VesDualClass field instance</summary>
		public static EntityField2 VesDualClass
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesDualClass);}
		}

		/// <summary>Creates a new VesFh field instance</summary>
		public static EntityField2 VesFh
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesFh);}
		}

		/// <summary>Creates a new VesFlag field instance</summary>
		public static EntityField2 VesFlag
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesFlag);}
		}

		/// <summary>Creates a new VesFleet field instance</summary>
		public static EntityField2 VesFleet
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesFleet);}
		}

		/// <summary>Creates a new VesFleetMan field instance</summary>
		public static EntityField2 VesFleetMan
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesFleetMan);}
		}

		/// <summary>Creates a new VesFwdistilled field instance</summary>
		public static EntityField2 VesFwdistilled
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesFwdistilled);}
		}

		/// <summary>Creates a new VesFwfeed field instance</summary>
		public static EntityField2 VesFwfeed
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesFwfeed);}
		}

		/// <summary>Creates a new VesFwpotable field instance</summary>
		public static EntityField2 VesFwpotable
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesFwpotable);}
		}

		/// <summary>Creates a new VesGeneralType field instance</summary>
		public static EntityField2 VesGeneralType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesGeneralType);}
		}

		/// <summary>Creates a new VesGroup field instance</summary>
		public static EntityField2 VesGroup
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesGroup);}
		}

		/// <summary>Creates a new VesHeadOff field instance</summary>
		public static EntityField2 VesHeadOff
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesHeadOff);}
		}

		/// <summary>Creates a new VesHideCrew field instance</summary>
		public static EntityField2 VesHideCrew
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesHideCrew);}
		}

		/// <summary>Creates a new VesId field instance</summary>
		public static EntityField2 VesId
		{
			// Reading VesId twice in one query, for example in a filter and a sort, yields two
			// distinct field objects. Both refer to the same column.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesId);}
		}

		/// <summary>Creates a new VesImonumber field instance</summary>
		public static EntityField2 VesImonumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesImonumber);}
		}

		/// <summary>Creates a new VesInsur field instance</summary>
		public static EntityField2 VesInsur
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesInsur);}
		}

		/// <summary>Creates a new VesIntGrossTon field instance</summary>
		public static EntityField2 VesIntGrossTon
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesIntGrossTon);}
		}

		/// <summary>Creates a new VesIntNetTon field instance</summary>
		public static EntityField2 VesIntNetTon
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesIntNetTon);}
		}

		/// <summary>Creates a new VesJustifyExpend field instance</summary>
		public static EntityField2 VesJustifyExpend
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesJustifyExpend);}
		}

		/// <summary>Creates a new VesKeelLaid field instance</summary>
		public static EntityField2 VesKeelLaid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesKeelLaid);}
		}

		/// <summary>Creates a new VesLastDryDock field instance</summary>
		public static EntityField2 VesLastDryDock
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesLastDryDock);}
		}

		/// <summary>Creates a new VesLbp field instance</summary>
		public static EntityField2 VesLbp
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesLbp);}
		}

		/// <summary>Creates a new VesLightDisplacement field instance</summary>
		public static EntityField2 VesLightDisplacement
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesLightDisplacement);}
		}

		/// <summary>Creates a new VesLightweight field instance</summary>
		public static EntityField2 VesLightweight
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesLightweight);}
		}

		/// <summary>Creates a new VesLoa field instance</summary>
		public static EntityField2 VesLoa
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesLoa);}
		}

		/// <summary>Creates a new VesLocCode field instance</summary>
		public static EntityField2 VesLocCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesLocCode);}
		}

		/// <summary>Creates a new VesLocEnd field instance</summary>
		public static EntityField2 VesLocEnd
		{
			// VesLocStart, VesLocEnd, VesLocEststart and VesLocEstend are four independent fields.
			// A date-range filter has to combine them explicitly, since none of them limits
			// another.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesLocEnd);}
		}

		/// <summary>Creates a new VesLocEstend field instance</summary>
		public static EntityField2 VesLocEstend
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesLocEstend);}
		}

		/// <summary>Creates a new VesLocEststart field instance</summary>
		public static EntityField2 VesLocEststart
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesLocEststart);}
		}

		/// <summary>Creates a new VesLocStart field instance</summary>
		public static EntityField2 VesLocStart
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesLocStart);}
		}

		/// <summary>Creates a new VesManageEnd field instance</summary>
		public static EntityField2 VesManageEnd
		{
			// VesManageStart and VesManageEnd are read as two separate fields. This class keeps no
			// ordering between them, so any start-before-end rule lives elsewhere.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesManageEnd);}
		}

		/// <summary>Creates a new VesManageStart field instance</summary>
		public static EntityField2 VesManageStart
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesManageStart);}
		}

		/// <summary>Creates a new VesManEstdateEnd field instance</summary>
		public static EntityField2 VesManEstdateEnd
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesManEstdateEnd);}
		}

		/// <summary>Creates a new VesManEstdateStart field instance</summary>
		public static EntityField2 VesManEstdateStart
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesManEstdateStart);}
		}

		/// <summary>Creates a new VesManPrch field instance</summary>
		public static EntityField2 VesManPrch
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesManPrch);}
		}

		/// <summary>Creates a new VesMaster field instance</summary>
		public static EntityField2 VesMaster
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesMaster);}
		}

		/// <summary>Creates a new VesMasterOff field instance</summary>
		public static EntityField2 VesMasterOff
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesMasterOff);}
		}

		/// <summary>Creates a new VesMeConsump field instance</summary>
		public static EntityField2 VesMeConsump
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesMeConsump);}
		}

		/// <summary>Creates a new VesName field instance</summary>
		public static EntityField2 VesName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesName);}
		}

		/// <summary>Creates a new VesNewHull field instance</summary>
		public static EntityField2 VesNewHull
		{
			// The VesNew* group below has one getter per column, alongside the unprefixed
			// VesNormal*, VesSum*, VesTrop* and VesWint* fields. Choosing one never selects its
			// counterpart in the other group.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNewHull);}
		}

		/// <summary>Creates a new VesNewLightDisplacement field instance</summary>
		public static EntityField2 VesNewLightDisplacement
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNewLightDisplacement);}
		}

		/// <summary>Creates a new VesNewLightweight field instance</summary>
		public static EntityField2 VesNewLightweight
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNewLightweight);}
		}

		/// <summary>Creates a new VesNewNormalDisplacement field instance</summary>
		public static EntityField2 VesNewNormalDisplacement
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNewNormalDisplacement);}
		}

		/// <summary>Creates a new VesNewNormalDwt field instance</summary>
		public static EntityField2 VesNewNormalDwt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNewNormalDwt);}
		}

		/// <summary>Creates a new VesNewSumDisplacement field instance</summary>
		public static EntityField2 VesNewSumDisplacement
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNewSumDisplacement);}
		}

		/// <summary>Creates a new VesNewSumDwt field instance</summary>
		public static EntityField2 VesNewSumDwt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNewSumDwt);}
		}

		/// <summary>Creates a new VesNewTropDisplacement field instance</summary>
		public static EntityField2 VesNewTropDisplacement
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNewTropDisplacement);}
		}

		/// <summary>Creates a new VesNewTropDwt field instance</summary>
		public static EntityField2 VesNewTropDwt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNewTropDwt);}
		}

		/// <summary>Creates a new VesNewWintDisplacement field instance</summary>
		public static EntityField2 VesNewWintDisplacement
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNewWintDisplacement);}
		}

		/// <summary>Creates a new VesNewWintDwt field instance</summary>
		public static EntityField2 VesNewWintDwt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNewWintDwt);}
		}

		/// <summary>Creates a new VesNextDryDock field instance</summary>
		public static EntityField2 VesNextDryDock
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNextDryDock);}
		}

		/// <summary>Creates a new VesNormalDisplacement field instance</summary>
		public static EntityField2 VesNormalDisplacement
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNormalDisplacement);}
		}

		/// <summary>Creates a new VesNormalDraft field instance</summary>
		public static EntityField2 VesNormalDraft
		{
			// VesNormalDraft, VesSumDraft, VesTropDraft and VesWintDraft each map to their own
			// column. A query needing several of them must read each property.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNormalDraft);}
		}

		/// <summary>Creates a new VesNormalDwt field instance</summary>
		public static EntityField2 VesNormalDwt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesNormalDwt);}
		}

		/// <summary>Creates a new VesOceanAreaDate field instance</summary>
		public static EntityField2 VesOceanAreaDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOceanAreaDate);}
		}

		/// <summary>Creates a new VesOffAcc field instance</summary>
		public static EntityField2 VesOffAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOffAcc);}
		}

		/// <summary>Creates a new VesOffCrew field instance</summary>
		public static EntityField2 VesOffCrew
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOffCrew);}
		}

		/// <summary>Creates a new VesOffFh field instance</summary>
		public static EntityField2 VesOffFh
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOffFh);}
		}

		/// <summary>Creates a new VesOfficialNo field instance</summary>
		public static EntityField2 VesOfficialNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOfficialNo);}
		}

		/// <summary>Creates a new VesOffInsur field instance</summary>
		public static EntityField2 VesOffInsur
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOffInsur);}
		}

		/// <summary>Creates a new VesOffOps field instance</summary>
		public static EntityField2 VesOffOps
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOffOps);}
		}

		/// <summary>Creates a new VesOffPostFix field instance</summary>
		public static EntityField2 VesOffPostFix
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOffPostFix);}
		}

		/// <summary>Creates a new VesOffPrch field instance</summary>
		public static EntityField2 VesOffPrch
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOffPrch);}
		}

		/// <summary>Creates a new VesOffthirdparty field instance</summary>
		public static EntityField2 VesOffthirdparty
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOffthirdparty);}
		}

		/// <summary>Creates a new VesOnboard field instance</summary>
		public static EntityField2 VesOnboard
		{
			// VesOnboard and VesOnboard2 are distinct enum members and distinct columns. Using one
			// in a filter has no effect on the other.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOnboard);}
		}

		/// <summary>Creates a new VesOnboard2 field instance</summary>
		public static EntityField2 VesOnboard2
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOnboard2);}
		}

		/// <summary>Creates a new VesOps field instance</summary>
		public static EntityField2 VesOps
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOps);}
		}

		/// <summary>Creates a new VesOwnerGrp field instance</summary>
		public static EntityField2 VesOwnerGrp
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOwnerGrp);}
		}

		/// <summary>Creates a new VesOwnerVessCode field instance</summary>
		public static EntityField2 VesOwnerVessCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesOwnerVessCode);}
		}

		/// <summary>Creates a new VesPanamaGrossTon field instance</summary>
		public static EntityField2 VesPanamaGrossTon
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesPanamaGrossTon);}
		}

		/// <summary>Creates a new VesPanamaNetTon field instance</summary>
		public static EntityField2 VesPanamaNetTon
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesPanamaNetTon);}
		}

		/// <summary>Creates a new VesPiclub field instance</summary>
		public static EntityField2 VesPiclub
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesPiclub);}
		}

		/// <summary>Creates a new VesPitch field instance</summary>
		public static EntityField2 VesPitch
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesPitch);}
		}

		/// <summary>Creates a new VesPortRegId field instance</summary>
		public static EntityField2 VesPortRegId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesPortRegId);}
		}

		/// <summary>Creates a new VesPostFix field instance</summary>
		public static EntityField2 VesPostFix
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesPostFix);}
		}

		/// <summary>Creates a new VesPrch field instance</summary>
		public static EntityField2 VesPrch
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesPrch);}
		}

		/// <summary>Creates a new VesPrevFlag field instance</summary>
		public static EntityField2 VesPrevFlag
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesPrevFlag);}
		}

		/// <summary>Creates a new VesPrevManager field instance</summary>
		public static EntityField2 VesPrevManager
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesPrevManager);}
		}

		/// <summary>Creates a new VesPrevOwner field instance</summary>
		public static EntityField2 VesPrevOwner
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesPrevOwner);}
		}

		/// <summary>Creates a new VesPropPitch field instance</summary>
		public static EntityField2 VesPropPitch
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesPropPitch);}
		}

		/// <summary>Creates a new VesQualIndivId field instance</summary>
		public static EntityField2 VesQualIndivId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesQualIndivId);}
		}

		/// <summary>Creates a new VesRegowner field instance</summary>
		public static EntityField2 VesRegowner
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesRegowner);}
		}

		/// <summary>Creates a new VesRepName field instance</summary>
		public static EntityField2 VesRepName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesRepName);}
		}

		/// <summary>Creates a new VesRespContrId field instance</summary>
		public static EntityField2 VesRespContrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesRespContrId);}
		}

		/// <summary>Creates a new VesRespOff field instance</summary>
		public static EntityField2 VesRespOff
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesRespOff);}
		}

		/// <summary>Creates a new VesRestricted field instance</summary>
		public static EntityField2 VesRestricted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesRestricted);}
		}

		/// <summary>Creates a new VesRunCostEnd field instance</summary>
		public static EntityField2 VesRunCostEnd
		{
			// VesRunCostStart and VesRunCostEnd are separate fields with no link between them in
			// this class.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesRunCostEnd);}
		}

		/// <summary>Creates a new VesRunCostStart field instance</summary>
		public static EntityField2 VesRunCostStart
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesRunCostStart);}
		}

		/// <summary>Creates a new VesSecondClassId field instance</summary>
		public static EntityField2 VesSecondClassId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesSecondClassId);}
		}

		/// <summary>Creates a new VesSecondClassSociety field instance</summary>
		public static EntityField2 VesSecondClassSociety
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesSecondClassSociety);}
		}

		/// <summary>Creates a new VesSepComments field instance</summary>
		public static EntityField2 VesSepComments
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesSepComments);}
		}

		/// <summary>Creates a new VesSepStatus field instance</summary>
		public static EntityField2 VesSepStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesSepStatus);}
		}

		/// <summary>Creates a new VesShortName field instance</summary>
		public static EntityField2 VesShortName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesShortName);}
		}

		/// <summary>Creates a new VesSpillManId field instance</summary>
		public static EntityField2 VesSpillManId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesSpillManId);}
		}

		/// <summary>Creates a new VesSuezGrossTon field instance</summary>
		public static EntityField2 VesSuezGrossTon
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesSuezGrossTon);}
		}

		/// <summary>Creates a new VesSuezNetTon field instance</summary>
		public static EntityField2 VesSuezNetTon
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesSuezNetTon);}
		}

		/// <summary>Creates a new VesSumDisplacement field instance</summary>
		public static EntityField2 VesSumDisplacement
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesSumDisplacement);}
		}

		/// <summary>Creates a new VesSumDraft field instance</summary>
		public static EntityField2 VesSumDraft
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesSumDraft);}
		}

		/// <summary>Creates a new VesSumDwt field instance</summary>
		public static EntityField2 VesSumDwt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesSumDwt);}
		}

		/// <summary>Creates a new VesTech field instance</summary>
		public static EntityField2 VesTech
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesTech);}
		}

		/// <summary>Creates a new VesThirdparty field instance</summary>
		public static EntityField2 VesThirdparty
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesThirdparty);}
		}

		/// <summary>Creates a new VesTropDisplacement field instance</summary>
		public static EntityField2 VesTropDisplacement
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesTropDisplacement);}
		}

		/// <summary>Creates a new VesTropDraft field instance</summary>
		public static EntityField2 VesTropDraft
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesTropDraft);}
		}

		/// <summary>Creates a new VesTropDwt field instance</summary>
		public static EntityField2 VesTropDwt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesTropDwt);}
		}

		/// <summary>Creates a new VesUpdatedBy field instance</summary>
		public static EntityField2 VesUpdatedBy
		{
			// VesUpdatedBy and VesUpdatedOn are read independently. Nothing here fills them in on
			// save.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesUpdatedBy);}
		}

		/// <summary>Creates a new VesUpdatedOn field instance</summary>
		public static EntityField2 VesUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesUpdatedOn);}
		}

		/// <summary>Creates a new VesUscgexpDate field instance</summary>
		public static EntityField2 VesUscgexpDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesUscgexpDate);}
		}

		/// <summary>Creates a new VesVoyCounter field instance</summary>
		public static EntityField2 VesVoyCounter
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesVoyCounter);}
		}

		/// <summary>Creates a new VesEvrato field instance</summary>
		public static EntityField2 VesEvrato
		{
			// This getter follows the same pattern as its neighbours: a new field instance for the
			// matching VesselFieldIndex member, cast to EntityField2.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesEvrato);}
		}

		/// <summary>Creates a new VesWintDisplacement field instance</summary>
		public static EntityField2 VesWintDisplacement
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesWintDisplacement);}
		}

		/// <summary>Creates a new VesWintDraft field instance</summary>
		public static EntityField2 VesWintDraft
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesWintDraft);}
		}

		/// <summary>Creates a new VesWintDwt field instance</summary>
		public static EntityField2 VesWintDwt
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesWintDwt);}
		}

		/// <summary>Creates a new VesYardBuiltId field instance</summary>
		public static EntityField2 VesYardBuiltId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VesYardBuiltId);}
		}

		/// <summary>Creates a new VhtId field instance</summary>
		public static EntityField2 VhtId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VhtId);}
		}

		/// <summary>Creates a new VmoId field instance</summary>
		public static EntityField2 VmoId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VmoId);}
		}

		/// <summary>Creates a new VssId field instance</summary>
		public static EntityField2 VssId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VssId);}
		}

		/// <summary>Creates a new VtyId field instance</summary>
		public static EntityField2 VtyId
		{
			// The list ends here. A new column needs a matching VesselFieldIndex member and a new
			// getter of the same shape, or query code cannot refer to it through this class.
			get { return (EntityField2)EntityFieldFactory.Create(VesselFieldIndex.VtyId);}
		}

		#endregion
	}
}
