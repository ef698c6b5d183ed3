/////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>Field Creation Class for entity ChartHeaderEntity</summary>
	public class ChartHeaderFields
	{
		/// <summary>Creates a new ChartHeaderEntity.ChhAccAccruedCharges field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccAccruedCharges
		{
			// Reading this property calls EntityFieldFactory.Create with
			// ChartHeaderFieldIndex.ChhAccAccruedCharges and casts the result to EntityField2. The
			// class stores nothing, so every read makes a fresh factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccAccruedCharges));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccAccruedVoyExp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccAccruedVoyExp
		{
			// The enum member passed here, not the property name, decides which field the factory
			// builds. The property name and the ChhAccAccruedVoyExp index must stay matched.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccAccruedVoyExp));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccAccruedWages field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccAccruedWages
		{
			// If the factory returns an object that is not an EntityField2, the explicit cast
			// throws InvalidCastException. A null result passes through the cast unchanged as
			// null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccAccruedWages));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccAgentAccruals field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccAgentAccruals
		{
			// The property is static, so callers read ChartHeaderFields.ChhAccAgentAccruals
			// without creating a ChartHeaderFields instance.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccAgentAccruals));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccAgents field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccAgents
		{
			// Two reads of ChhAccAgents make two separate Create calls with the same index.
			// Nothing in this class caches the first result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccAgents));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccagentsuspense field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccagentsuspense
		{
			// The lower-case spelling of ChhAccagentsuspense is the same in the property and the
			// enum member. The factory looks the field up by the enum value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccagentsuspense));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccBunkerInvent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccBunkerInvent
		{
			// The extra parentheses around the enum argument group nothing. The call is the same
			// as passing ChartHeaderFieldIndex.ChhAccBunkerInvent directly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccBunkerInvent));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccBunkerUsage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccBunkerUsage
		{
			// The getter has no branches or checks. Any failure for the ChhAccBunkerUsage index
			// comes from the factory call or from the cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccBunkerUsage));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAcccashaccrual field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAcccashaccrual
		{
			// Passes ChartHeaderFieldIndex.ChhAcccashaccrual to the factory. Changing this
			// argument would make the property return a different field under the same name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAcccashaccrual));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccCharges field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccCharges
		{
			// The ChhAccCharges index goes straight to EntityFieldFactory.Create. The getter adds
			// only the cast to EntityField2 around that call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccCharges));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccClearCob field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccClearCob
		{
			// The getter has no setter and holds no field, so callers cannot replace what
			// ChhAccClearCob returns. They only receive whatever the factory produces for this
			// index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccClearCob));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccClientRecharge field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccClientRecharge
		{
			// Reading ChhAccClientRecharge has no effect on any state in this class. Its whole
			// result comes from the factory call with the matching index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccClientRecharge));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccCreditors field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccCreditors
		{
			// Passes the ChhAccCreditors member of ChartHeaderFieldIndex. The factory call is
			// fully qualified with its namespace, so no using directive is needed in this file.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccCreditors));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAcccrwintermediary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAcccrwintermediary
		{
			// Uses the same Create-then-cast path as the properties above, here with the
			// ChhAcccrwintermediary index, so it behaves the same on a null or mistyped factory
			// result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAcccrwintermediary));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAcccrwtaccrual field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAcccrwtaccrual
		{
			// The ChhAcccrwtaccrual index is fixed at compile time. The property takes no input
			// that could change which field is requested.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAcccrwtaccrual));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAcccrwwaccrual field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAcccrwwaccrual
		{
			// The ChhAcccrwwaccrual index differs from the preceding ChhAcccrwtaccrual index by
			// one letter. Keep the two apart when editing, because the factory resolves each
			// member separately.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAcccrwwaccrual));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccDebtorControl field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccDebtorControl
		{
			// Each read hands ChartHeaderFieldIndex.ChhAccDebtorControl to the factory and returns
			// its result cast as EntityField2. The getter does no work of its own beyond this.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccDebtorControl));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccDebtors field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccDebtors
		{
			// This getter passes the ChhAccDebtors index, which is separate from
			// ChhAccDebtorControl just above. Keep the two properties on their own enum members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccDebtors));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccdisbaccrual field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccdisbaccrual
		{
			// Calls the factory with ChhAccdisbaccrual. As with every getter in this class, the
			// only operations are the Create call and the cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccdisbaccrual));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccEarlyDiscount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccEarlyDiscount
		{
			// The getter returns whatever the factory builds for ChhAccEarlyDiscount. No
			// validation or defaulting happens here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccEarlyDiscount));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccEntitySuspense field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccEntitySuspense
		{
			// The static read goes to EntityFieldFactory.Create with ChhAccEntitySuspense. No
			// object of this class is involved at any point.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccEntitySuspense));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccExchDiff field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccExchDiff
		{
			// If ChartHeaderFieldIndex lost its ChhAccExchDiff member, this line would fail to
			// compile rather than fail at run time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccExchDiff));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccFreight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccFreight
		{
			// The ChhAccFreight index is passed by value as an enum, and the factory result is
			// cast to the declared return type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccFreight));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccGroupCrcontrol field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccGroupCrcontrol
		{
			// ChhAccGroupCrcontrol and the next property use different enum members. Swapping the
			// arguments would silently exchange the two fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccGroupCrcontrol));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccGroupDrcontrol field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccGroupDrcontrol
		{
			// Paired with ChhAccGroupCrcontrol above. This one must keep passing
			// ChartHeaderFieldIndex.ChhAccGroupDrcontrol.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccGroupDrcontrol));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccGroupRecharge field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccGroupRecharge
		{
			// Another direct factory call, here for ChhAccGroupRecharge. Each read repeats the
			// call, because the class has no field that would hold the result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccGroupRecharge));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccInterCmpBnkAcc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccInterCmpBnkAcc
		{
			// The ChhAccInterCmpBnkAcc index is forwarded as is. The property keeps the enum
			// member's exact casing in its own name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccInterCmpBnkAcc));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccInvAccr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccInvAccr
		{
			// Returns the factory's field for ChhAccInvAccr, cast to EntityField2. An incompatible
			// runtime type makes this read throw.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccInvAccr));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccluboilinventory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccluboilinventory
		{
			// The ChhAccluboilinventory lower-case spelling matches the enum member. Renaming only
			// the property would keep the lookup working but change the public name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccluboilinventory));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccnonApprPurchase field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccnonApprPurchase
		{
			// Passes the ChhAccnonApprPurchase index. Its counterpart on the next property differs
			// only in the last word.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccnonApprPurchase));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccnonApprSales field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccnonApprSales
		{
			// Uses ChartHeaderFieldIndex.ChhAccnonApprSales. Keep it distinct from
			// ChhAccnonApprPurchase when editing either line.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccnonApprSales));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccOrdAccr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccOrdAccr
		{
			// Asks the factory for the ChhAccOrdAccr field. A second read asks again instead of
			// reusing an earlier object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccOrdAccr));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccPackaging field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccPackaging
		{
			// The ChhAccPackaging getter follows the class's single pattern: a static property
			// whose body is one return of a cast factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccPackaging));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccpaintinventory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccpaintinventory
		{
			// Forwards ChartHeaderFieldIndex.ChhAccpaintinventory unchanged. The getter holds no
			// local variables and takes no arguments.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccpaintinventory));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccPfpayables field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccPfpayables
		{
			// Passes the ChhAccPfpayables index. Nothing in the getter depends on other properties
			// of this class, so the properties can be read in any order.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccPfpayables));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccRetEarn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccRetEarn
		{
			// Creates the field for ChhAccRetEarn through the factory. The cast only checks the
			// returned object's type and does not change the object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccRetEarn));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccsafetyservice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccsafetyservice
		{
			// ChhAccsafetyservice and ChhAccsafetystores on the next line are separate enum
			// members with a shared prefix. Each getter must keep its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccsafetyservice));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccsafetystores field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccsafetystores
		{
			// Passes ChartHeaderFieldIndex.ChhAccsafetystores. Like the other getters, it does
			// nothing except call the factory and cast the result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccsafetystores));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccsdryaccrual field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccsdryaccrual
		{
			// Requests the ChhAccsdryaccrual field. An exception from the factory propagates
			// straight to the caller, because the getter catches nothing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccsdryaccrual));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAcctax1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAcctax1
		{
			// ChhAcctax1, ChhAcctax2 and ChhAcctax3 are three separate enum members. This one
			// passes the first of them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAcctax1));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAcctax2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAcctax2
		{
			// Passes ChartHeaderFieldIndex.ChhAcctax2. Its trailing digit is the only thing that
			// tells it apart from its neighbours, so check it when editing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAcctax2));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAcctax3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAcctax3
		{
			// Passes ChartHeaderFieldIndex.ChhAcctax3, the last of the three numbered members, to
			// the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAcctax3));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccVatin field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccVatin
		{
			// ChhAccVatin and ChhAccVatout on the next property are paired enum members. This
			// getter passes the first one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccVatin));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccVatout field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccVatout
		{
			// Passes ChartHeaderFieldIndex.ChhAccVatout. Make sure this property does not end up
			// passing the ChhAccVatin member from the line above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccVatout));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccvesselcash field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccvesselcash
		{
			// Fetches the ChhAccvesselcash field from the factory on every read, cast to
			// EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccvesselcash));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccVesselRecharge field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccVesselRecharge
		{
			// Passes the ChhAccVesselRecharge index. The factory, not this class, decides what the
			// returned field contains.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccVesselRecharge));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhAccVoyagesIp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhAccVoyagesIp
		{
			// Forwards ChhAccVoyagesIp to EntityFieldFactory.Create. No caching, locking or shared
			// state appears in this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhAccVoyagesIp));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhBudgetSuff field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhBudgetSuff
		{
			// ChhBudgetSuff is a separate enum member from the three ChhBudgetSuffix members that
			// follow. This getter passes only ChhBudgetSuff.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhBudgetSuff));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhBudgetSuffixE field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhBudgetSuffixE
		{
			// Passes ChartHeaderFieldIndex.ChhBudgetSuffixE. Its single-letter suffix is what
			// separates it from the L and S variants below.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhBudgetSuffixE));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhBudgetSuffixL field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhBudgetSuffixL
		{
			// Requests the ChhBudgetSuffixL field. The same Create-and-cast pattern is used as for
			// the E and S variants.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhBudgetSuffixL));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhBudgetSuffixS field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhBudgetSuffixS
		{
			// Passes ChhBudgetSuffixS, the last of the three suffix variants, to the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhBudgetSuffixS));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhCharttype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhCharttype
		{
			// Returns the factory's ChhCharttype field. The getter takes no parameter and gives
			// the same index on every read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhCharttype));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhCoyGroup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhCoyGroup
		{
			// Passes the ChhCoyGroup member. Each read of this static property starts its own call
			// into the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhCoyGroup));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhCoyType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhCoyType
		{
			// Forwards ChartHeaderFieldIndex.ChhCoyType. Keep it apart from ChhCoyGroup above,
			// since the two differ only in their last word.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhCoyType));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhDeleted
		{
			// Creates the ChhDeleted field through the factory. Null or type-mismatch handling is
			// the same as for every other property here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhDeleted));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhDesc
		{
			// Passes the ChhDesc index. The getter returns the cast result directly, with no check
			// on it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhDesc));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhId
		{
			// Reads ChartHeaderFieldIndex.ChhId through the same factory path as every other
			// property. The getter gives this field no special handling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhId));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhPurchasePriceVariance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhPurchasePriceVariance
		{
			// Passes ChhPurchasePriceVariance. The long name does not affect the lookup, which
			// uses only the enum value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhPurchasePriceVariance));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhRebuildRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhRebuildRequired
		{
			// Requests the ChhRebuildRequired field from the factory and casts the result to
			// EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhRebuildRequired));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhRenumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhRenumber
		{
			// Forwards the ChhRenumber index unchanged. Any problem with the result surfaces at
			// the cast or later, when the caller uses it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhRenumber));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhStock
		{
			// Passes ChartHeaderFieldIndex.ChhStock. This getter, like the rest, holds no state
			// between calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhStock));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhSuffixEDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhSuffixEDesc
		{
			// ChhSuffixEDesc, ChhSuffixLDesc and ChhSuffixSDesc are three separate enum members.
			// This getter passes the E variant.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhSuffixEDesc));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhSuffixLDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhSuffixLDesc
		{
			// Passes ChhSuffixLDesc, the L variant of the three, to EntityFieldFactory.Create.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhSuffixLDesc));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhSuffixSDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhSuffixSDesc
		{
			// Passes ChhSuffixSDesc. Check the middle letter when editing, since it alone
			// separates these three getters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhSuffixSDesc));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhUnrealizedGainLoss field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhUnrealizedGainLoss
		{
			// Creates the ChhUnrealizedGainLoss field through the factory and returns it as
			// EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhUnrealizedGainLoss));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhUpdatedBy
		{
			// Passes the ChhUpdatedBy index. This getter and ChhUpdatedOn below use different enum
			// members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhUpdatedBy));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.ChhUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhUpdatedOn
		{
			// Forwards ChartHeaderFieldIndex.ChhUpdatedOn. Keep it distinct from ChhUpdatedBy
			// above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.ChhUpdatedOn));}
		}
		
		/// <summary>Creates a new ChartHeaderEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is the only property here without the Chh prefix. Its getter still calls the
			// factory and casts the result in the same way, passing ChartHeaderFieldIndex.Rowguid.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ChartHeaderFieldIndex.Rowguid));}
		}
	}
}
