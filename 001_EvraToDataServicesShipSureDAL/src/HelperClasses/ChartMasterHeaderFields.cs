/*
 * Provides static, read-only access to one ORM field descriptor for each member of
 * ChartMasterHeaderFieldIndex. The descriptors are EntityField2 values, the type that
 * SD.LLBLGen.Pro's adapter-style APIs take when building predicates, sort clauses and projections.
 * Every getter follows the same path: it names one enum member, passes it to
 * EntityFieldFactory.Create and casts the returned object to EntityField2. The class keeps no
 * fields and no state, so nothing is cached and each read of a property calls the factory again.
 * Properties can be read in any order, and no setup call is needed first.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// The class has only static members and no declared constructor, so an instance made through
	/// the default constructor carries nothing. Callers read the properties through the type name.
	/// </summary>
	public class ChartMasterHeaderFields
	{
		/// <summary>
		/// This getter shows the pattern every getter here follows. The enum member with the same
		/// name as the property decides which field descriptor the factory returns. The explicit
		/// cast throws InvalidCastException if the factory's result is not an EntityField2, while a
		/// null result passes the cast and comes back as null.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccAccruedCharges
        {
			// There is no backing field, so two reads of this property are two separate factory
			// calls. Whether those calls return the same object or different ones is up to the
			// factory, not this class. A caller that must hold one descriptor object across a
			// query should read the property once into a local.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccAccruedCharges);}
		}

		/// <summary>
		/// Declaration order in this class has no effect on results. Each getter is independent,
		/// and only its enum argument decides which field it returns.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccAccruedVoyExp
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccAccruedVoyExp);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccAccruedWages
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccAccruedWages);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccAgentAccruals
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccAgentAccruals);}
		}

		/// <summary>
		/// Casing is mixed in this class, for example CmhAccAgents beside CmhAccagentsuspense. Each
		/// property passes the enum member with exactly its own spelling. Because C# is
		/// case-sensitive, a wrong casing in the enum argument fails to compile rather than
		/// selecting a neighbouring member.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccAgents
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccAgents);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccagentsuspense
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccagentsuspense);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccBunkerInvent
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccBunkerInvent);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccBunkerUsage
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccBunkerUsage);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAcccashaccrual
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAcccashaccrual);}
		}

		/// <summary>
		/// CmhAccCharges and CmhAccAccruedCharges pass different enum members. Mixing up two
		/// similar names still compiles and gives the caller the other field, so check the enum
		/// argument whenever a getter is copied.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccCharges
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccCharges);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccClearCob
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccClearCob);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccClientRecharge
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccClientRecharge);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccCreditors
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccCreditors);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAcccrwintermediary
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAcccrwintermediary);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAcccrwtaccrual
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAcccrwtaccrual);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAcccrwwaccrual
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAcccrwwaccrual);}
		}

		/// <summary>
		/// CmhAccDebtorControl and CmhAccDebtors are separate members, and each getter passes only
		/// its own.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccDebtorControl
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccDebtorControl);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccDebtors
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccDebtors);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccdisbaccrual
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccdisbaccrual);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccEntitySuspense
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccEntitySuspense);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccExMcdiff
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccExMcdiff);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccFreight
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccFreight);}
		}

		/// <summary>
		/// CmhAccGroupCrcontrol and CmhAccGroupDrcontrol differ by one letter, and so do their enum
		/// arguments. Both enum members exist, so a slip in either place builds without error and
		/// returns the wrong column's descriptor.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccGroupCrcontrol
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccGroupCrcontrol);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccGroupDrcontrol
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccGroupDrcontrol);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccGroupRecharge
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccGroupRecharge);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccInvAccr
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccInvAccr);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccluboilinventory
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccluboilinventory);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccOrdAccr
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccOrdAccr);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccpaintinventory
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccpaintinventory);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccPfpayables
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccPfpayables);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccRetEarn
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccRetEarn);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccsafetyservice
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccsafetyservice);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccsafetystores
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccsafetystores);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccsdryaccrual
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccsdryaccrual);}
		}

		/// <summary>
		/// CmhAcctax1, CmhAcctax2 and CmhAcctax3 differ only in their last digit. When adding or
		/// editing one, the digit must match in both the property name and the enum argument, or
		/// two properties will return the same field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAcctax1
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAcctax1);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAcctax2
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAcctax2);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAcctax3
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAcctax3);}
		}

		/// <summary>
		/// CmhAccVatin and CmhAccVatout form another near-identical pair. Each keeps its own enum
		/// member.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccVatin
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccVatin);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccVatout
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccVatout);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccvesselcash
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccvesselcash);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccVesselRecharge
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccVesselRecharge);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccVoyagesIp
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhAccVoyagesIp);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhBudgetSuff
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhBudgetSuff);}
		}

		/// <summary>
		/// CmhBudgetSuffixE, CmhBudgetSuffixL and CmhBudgetSuffixS come as a set that differs by
		/// one letter. As with the numbered properties, the letter in each property name has to
		/// match the letter in its enum argument.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhBudgetSuffixE
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhBudgetSuffixE);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhBudgetSuffixL
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhBudgetSuffixL);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhBudgetSuffixS
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhBudgetSuffixS);}
		}

		/// <summary>
		/// CmhChartType also appears in ChartMasterLinkFields. That copy passes a
		/// ChartMasterLinkFieldIndex member, so the class used to qualify the name decides which
		/// field a caller gets.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhChartType
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhChartType);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhCoyGroup
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhCoyGroup);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhCoyType
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhCoyType);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhDeleted
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhDeleted);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhDesc
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhDesc);}
		}

		/// <summary>
		/// CmhId here resolves through ChartMasterHeaderFieldIndex, and the CmhId in
		/// ChartMasterLinkFields resolves through a different enum. The two properties describe
		/// different fields and cannot stand in for each other in a predicate or a join.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhId
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhRenumber
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhRenumber);}
		}

		/// <summary>
		/// CmhSuffixEDesc, CmhSuffixLDesc and CmhSuffixSDesc match CmhBudgetSuffixE, L and S by
		/// letter. The class links them only through their names, and nothing here requires them to
		/// be read together.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhSuffixEDesc
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhSuffixEDesc);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhSuffixLDesc
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhSuffixLDesc);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhSuffixSDesc
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhSuffixSDesc);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhUpdatedBy
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhUpdatedBy);}
		}

		/// <summary>
		/// A new property needs a ChartMasterHeaderFieldIndex member to pass, because the argument
		/// has to name an existing member to compile.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhUpdatedOn
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.CmhUpdatedOn);}
		}

		/// <summary>
		/// Rowguid is the only property in this class without the Cmh prefix. Like CmhId and
		/// CmhChartType, its name is shared with ChartMasterLinkFields, and the enum it passes
		/// keeps the two apart.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ChartMasterHeaderFieldIndex.Rowguid);}
		}
	}
}
