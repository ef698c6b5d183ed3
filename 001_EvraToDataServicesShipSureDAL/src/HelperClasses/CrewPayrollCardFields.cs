/*
 * Hands out LLBLGen EntityField2 objects for the columns of the CrewPayrollCard entity, with one
 * static read-only property per column. Each getter passes the CrewPayrollCardFieldIndex member of
 * the same name to FactoryClasses.EntityFieldFactory.Create and casts the result to EntityField2.
 * No state is kept, so reads are independent and need no order or setup.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewPayrollCardEntity and all its subclasses.
	/// </summary>
	public class CrewPayrollCardFields
	{
		#region Class Property Declarations
		/// <summary>Member field BnkId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnkId
		{
			// BnkId comes first only because the properties are sorted by name. Its getter, like
			// every other, reads one enum member and keeps nothing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.BnkId); }
		}
		/// <summary>Member field CpcActive. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcActive
		{
			// CpcActive and CpcCancelled are separate columns, each with its own enum member. The
			// class neither combines nor checks them against each other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcActive); }
		}
		/// <summary>Member field CpcAmount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcAmount
		{
			// CpcAmount, CpcAmountApprovedBy, CpcAmountApprovedOn and CpcAmountCurrency share only
			// a prefix. Each getter is standalone and picks its column purely by the enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcAmount); }
		}
		/// <summary>Member field CpcAmountApprovedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcAmountApprovedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcAmountApprovedBy); }
		}
		/// <summary>Member field CpcAmountApprovedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcAmountApprovedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcAmountApprovedOn); }
		}
		/// <summary>Member field CpcAmountCurrency. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcAmountCurrency
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcAmountCurrency); }
		}
		/// <summary>Member field CpcCancelled. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcCancelled); }
		}
		/// <summary>Member field CpcCreatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcCreatedBy); }
		}
		/// <summary>Member field CpcCreatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcCreatedOn); }
		}
		/// <summary>Member field CpcDateFirstUse. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcDateFirstUse
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcDateFirstUse); }
		}
		/// <summary>Member field CpcExpense. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcExpense
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcExpense); }
		}
		/// <summary>Member field CpcId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcId
		{
			// CpcId reads CrewPayrollCardFieldIndex.CpcId. A field taken from another *Fields
			// class would belong to that other entity, even where the names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcId); }
		}
		/// <summary>Member field CpcIndentifierAltGenerated. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcIndentifierAltGenerated
		{
			// The CpcIndentifier names must match the enum member spelling exactly. Renaming only
			// the property leaves the factory call unchanged, while renaming only the enum member
			// breaks this line at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcIndentifierAltGenerated); }
		}
		/// <summary>Member field CpcIndentifierAltReference. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcIndentifierAltReference
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcIndentifierAltReference); }
		}
		/// <summary>Member field CpcIndentifierAltReferenceValue. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcIndentifierAltReferenceValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcIndentifierAltReferenceValue); }
		}
		/// <summary>Member field CpcIndentifierCrwId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcIndentifierCrwId
		{
			// CpcIndentifierCrwId and the CrwId property further down read different enum members.
			// They are two separate fields, not aliases of one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcIndentifierCrwId); }
		}
		/// <summary>Member field CpcIndentifierPcn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcIndentifierPcn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcIndentifierPcn); }
		}
		/// <summary>Member field CpcOwnerGroup. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcOwnerGroup
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcOwnerGroup); }
		}
		/// <summary>Member field CpcRegistrationOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcRegistrationOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcRegistrationOn); }
		}
		/// <summary>Member field CpcRegistrationRequested. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcRegistrationRequested
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcRegistrationRequested); }
		}
		/// <summary>Member field CpcRegistrationStatus. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcRegistrationStatus
		{
			// The cast is checked at run time. A factory result that is not an EntityField2 would
			// throw InvalidCastException when this property is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcRegistrationStatus); }
		}
		/// <summary>Member field CpcUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcUpdatedBy
		{
			// Since nothing is cached, a caller that needs this field many times can keep the
			// returned reference instead of reading the property again. Whether repeated reads
			// share an instance depends on the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcUpdatedBy); }
		}
		/// <summary>Member field CpcUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpcUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CpcUpdatedOn); }
		}
		/// <summary>Member field CrwId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// CrwId here comes from CrewPayrollCardFieldIndex, so it is not the same field as
			// CrewPayAllotments2Fields.CrwId, despite the shared name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.CrwId); }
		}
		/// <summary>Member field Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A new column on the entity needs both a new enum member and a matching property
			// here, because nothing builds these properties from the enum at run time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayrollCardFieldIndex.Rowguid); }
		}
		#endregion
	}
}
