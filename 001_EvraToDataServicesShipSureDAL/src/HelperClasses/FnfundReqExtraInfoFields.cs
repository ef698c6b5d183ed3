/*
 * Returns LLBLGen EntityField2 objects for columns of FnfundReqExtraInfoEntity through static
 * properties. Each getter passes its own FnfundReqExtraInfoFieldIndex member to
 * EntityFieldFactory.Create, then casts the result to IEntityFieldCore and on to EntityField2, so
 * the enum member, not the property name, decides which column comes back. Properties are declared
 * in ordinal name order, which puts FriIsAdvancesStatus24 before FriIsAdvancesStatus5; that order
 * has no effect on any result. The class stores nothing, and many names differ only by a suffix,
 * so picking the matching member is the main care needed when editing.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnfundReqExtraInfoEntity</summary>
	public class FnfundReqExtraInfoFields
	{
		/// <summary>Creates a new FltId field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FltId
		{
			// FltId, FrsId and Rowguid are the only properties here whose names also appear in
			// FnfundReqExclBdgAccFields. Fields from the two classes can sit in one predicate only
			// if both entities are in the query.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FltId)); }
		}

		/// <summary>Creates a new FriCompStatus11 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriCompStatus11
		{
			// FriCompStatus11, FriCompStatus12 and FriCompStatus13 map to three separate enum
			// members. The numeric suffix is part of the name, not an index the code computes, so
			// no loop or arithmetic produces them.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriCompStatus11)); }
		}

		/// <summary>Creates a new FriCompStatus12 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriCompStatus12
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriCompStatus12)); }
		}

		/// <summary>Creates a new FriCompStatus13 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriCompStatus13
		{
			// This is the last of the three FriCompStatus properties. An edit that left
			// FriCompStatus12 here would still compile and would return the 12 column under the 13
			// name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriCompStatus13)); }
		}

		/// <summary>Creates a new FriCreatedBy field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriCreatedBy
		{
			// FriCreatedBy and FriCreatedOn, like the FriUpdated pair below, go through the same
			// factory path as every data column; the getter treats audit columns no differently.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriCreatedBy)); }
		}

		/// <summary>Creates a new FriCreatedOn field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriCreatedOn)); }
		}

		/// <summary>Creates a new FriDesc field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriDesc
		{
			// FriDesc is fetched fresh on every access: no static field backs it, so the factory
			// runs each time the property is evaluated.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriDesc)); }
		}

		/// <summary>Creates a new FriId field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriId
		{
			// FriId is reached the same way as every other column. Nothing in this getter marks it
			// as a key, so any key behaviour comes from the field object the factory builds.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriId)); }
		}

		/// <summary>Creates a new FriInterVessAsAtDate field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriInterVessAsAtDate
		{
			// FriInterVessAsAtDate and FriOwnersAsAtDate further down are distinct members, and
			// each returns only its own column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriInterVessAsAtDate)); }
		}

		/// <summary>Creates a new FriIsAaseriesBal field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAaseriesBal
		{
			// The name is used as spelled, with the doubled A. The enum member must carry exactly
			// the same spelling, or the getter will not compile.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAaseriesBal)); }
		}

		/// <summary>Creates a new FriIsAccrualNonPoInv field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAccrualNonPoInv
		{
			// FriIsAccrualNonPoInv, FriIsPoAccrual and FriPoRecAccrual are three separate members
			// with overlapping words; each getter must point at the member of its own name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAccrualNonPoInv)); }
		}

		/// <summary>Creates a new FriIsAdvances field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAdvances
		{
			// FriIsAdvances has no suffix and is its own column. It is neither derived from nor a
			// combination of the FriIsAdvancesStatus properties that follow.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAdvances)); }
		}

		/// <summary>Creates a new FriIsAdvancesStatus10 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAdvancesStatus10
		{
			// The status suffixes appear in the order 10, 20, 24, 5, 6 because names are compared
			// character by character, so "1" in 10 sorts before "5".
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus10)); }
		}

		/// <summary>Creates a new FriIsAdvancesStatus20 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAdvancesStatus20
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus20)); }
		}

		/// <summary>Creates a new FriIsAdvancesStatus24 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAdvancesStatus24
		{
			// The 24 variant sits between 20 and 5 in declaration order; moving it elsewhere
			// changes nothing at run time.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus24)); }
		}

		/// <summary>Creates a new FriIsAdvancesStatus5 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAdvancesStatus5
		{
			// Each advances-status suffix is a fixed enum member. A status not listed here, such
			// as 7, has no property and no field in this class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus5)); }
		}

		/// <summary>Creates a new FriIsAdvancesStatus6 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAdvancesStatus6
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAdvancesStatus6)); }
		}

		/// <summary>Creates a new FriIsAgentAccount field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAgentAccount
		{
			// FriIsAgentAccount starts the FriIsAgent group. Like the others, it yields one field
			// with no link to the FriIsAgentStatus or FriIsAgentInvStatus columns.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAgentAccount)); }
		}

		/// <summary>Creates a new FriIsAgentInvStatus20 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAgentInvStatus20
		{
			// FriIsAgentInvStatus20 differs from FriIsAgentStatus10 and FriIsNonPoInvStatus20 only
			// by inner words. Each has its own enum member, and the code does not relate them.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAgentInvStatus20)); }
		}

		/// <summary>Creates a new FriIsAgentInvStatus24 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAgentInvStatus24
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAgentInvStatus24)); }
		}

		/// <summary>Creates a new FriIsAgentStatus10 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAgentStatus10
		{
			// FriIsAgentStatus10 is the only two-digit agent status here, sorted ahead of the 5
			// and 6 variants by character order.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAgentStatus10)); }
		}

		/// <summary>Creates a new FriIsAgentStatus5 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAgentStatus5
		{
			// FriIsAgentStatus5, FriIsAgentStatus6 and FriIsAgentStatus5And6 are three enum
			// members and three columns; FriIsAgentStatus5And6 is not computed from the other two.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAgentStatus5)); }
		}

		/// <summary>Creates a new FriIsAgentStatus5And6 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAgentStatus5And6
		{
			// This property sits between FriIsAgentStatus5 and FriIsAgentStatus6 because names
			// sort by their first differing character, here 5 before 6.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAgentStatus5And6)); }
		}

		/// <summary>Creates a new FriIsAgentStatus6 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAgentStatus6
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAgentStatus6)); }
		}

		/// <summary>Creates a new FriIsAgentSupLedger field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsAgentSupLedger
		{
			// FriIsAgentSupLedger follows the status properties only because of name order; it is
			// fetched exactly like them.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsAgentSupLedger)); }
		}

		/// <summary>Creates a new FriIsComparator field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsComparator
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsComparator)); }
		}

		/// <summary>Creates a new FriIsDeleted field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsDeleted
		{
			// Reading FriIsDeleted applies no filter. Rows marked deleted are left out only where
			// a caller builds a predicate on this field.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsDeleted)); }
		}

		/// <summary>Creates a new FriIsDisputed field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsDisputed
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsDisputed)); }
		}

		/// <summary>Creates a new FriIsIncInsurance field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsIncInsurance
		{
			// FriIsIncInsurance and FriIsInsurance below differ by three letters. They are
			// separate members, and swapping them would still compile.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsIncInsurance)); }
		}

		/// <summary>Creates a new FriIsInsurance field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsInsurance
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsInsurance)); }
		}

		/// <summary>Creates a new FriIsInvAvailForPost field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsInvAvailForPost
		{
			// The getter only names the FriIsInvAvailForPost column and evaluates nothing itself.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsInvAvailForPost)); }
		}

		/// <summary>Creates a new FriIsNonPoInvStatus20 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsNonPoInvStatus20
		{
			// The NonPoInv properties in this class cover only the suffixes 20 and 24.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsNonPoInvStatus20)); }
		}

		/// <summary>Creates a new FriIsNonPoInvStatus24 field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsNonPoInvStatus24
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsNonPoInvStatus24)); }
		}

		/// <summary>Creates a new FriIsPoAccrual field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsPoAccrual
		{
			// FriIsPoAccrual and FriPoRecAccrual further down differ by more than the Is prefix
			// and map to different columns.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsPoAccrual)); }
		}

		/// <summary>Creates a new FriIsPrevMonActual field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriIsPrevMonActual
		{
			// FriIsPrevMonActual is retrieved with the same single factory call; the getter does
			// no date or period logic.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriIsPrevMonActual)); }
		}

		/// <summary>Creates a new FriOwnersAsAtDate field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriOwnersAsAtDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriOwnersAsAtDate)); }
		}

		/// <summary>Creates a new FriPoRecAccrual field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriPoRecAccrual
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriPoRecAccrual)); }
		}

		/// <summary>Creates a new FriUpdatedBy field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriUpdatedBy
		{
			// FriUpdatedBy and FriUpdatedOn, like the created pair, are ordinary fields here;
			// nothing in this class sets or stamps their values.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriUpdatedBy)); }
		}

		/// <summary>Creates a new FriUpdatedOn field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FriUpdatedOn
		{
			// This property is paired with FriUpdatedBy above, but the two are independent reads
			// and need not be fetched together.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FriUpdatedOn)); }
		}

		/// <summary>Creates a new FrsId field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrsId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.FrsId)); }
		}

		/// <summary>Creates a new Rowguid field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This is the last property. As with every getter here, a factory result that is not
			// an EntityField2 would raise InvalidCastException on the second cast.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqExtraInfoFieldIndex.Rowguid)); }
		}

	}
}
