/*
 * Hands out LLBLGen EntityField2 objects for the columns of the CrewPayAllotments2 entity, with
 * one static read-only property per column. Each getter passes the CrewPayAllotments2FieldIndex
 * member of the same name to FactoryClasses.EntityFieldFactory.Create and casts the result to
 * EntityField2. The class holds no fields and caches nothing, so every property read goes back to
 * the factory. Properties can be read in any order, by any caller, with no setup or instance. The
 * file has no using directives, so the LLBLGen type is written out in full and FactoryClasses is
 * found through the enclosing namespaces.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewPayAllotments2Entity and all its subclasses.
	/// </summary>
	public class CrewPayAllotments2Fields
	{
		#region Class Property Declarations
		/// <summary>Member field CrhId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrhId
		{
			// The enum member passed here decides which column the field stands for, and the
			// property name plays no part. A property that points at the wrong member still
			// compiles and quietly returns another column's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.CrhId); }
		}
		/// <summary>Member field CrwId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// CrewPayrollCardFields also has a CrwId property, but it reads
			// CrewPayrollCardFieldIndex. The two are separate fields of separate entities even
			// though they share a name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.CrwId); }
		}
		/// <summary>Member field CrwName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwName
		{
			// The explicit cast is checked at run time. If the factory returned an object that is
			// not an EntityField2, reading this property would throw InvalidCastException instead
			// of failing at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.CrwName); }
		}
		/// <summary>Member field CurId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.CurId); }
		}
		/// <summary>Member field PahPeriod. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PahPeriod
		{
			// Nothing is stored between calls, so reading PahPeriod twice calls Create twice.
			// Whether both reads yield the same instance is up to the factory, so reference
			// equality between reads is not something this class guarantees.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PahPeriod); }
		}
		/// <summary>Member field PahYear. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PahYear
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PahYear); }
		}
		/// <summary>Member field PayId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayId
		{
			// If PayId were removed from CrewPayAllotments2FieldIndex, this line would stop
			// compiling. That error marks the property that must be removed or repointed along
			// with it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PayId); }
		}
		/// <summary>Member field PlsId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlsId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PlsId); }
		}
		/// <summary>Member field PltAccountNo. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltAccountNo
		{
			// The properties are sorted by name, but the order has no effect, since each getter
			// stands alone and touches no shared state.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltAccountNo); }
		}
		/// <summary>Member field PltAddLine1. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltAddLine1
		{
			// The four address-line getters differ only in their enum member. Copying one to make
			// another means changing the index as well as the property name, or both properties
			// will return the same column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltAddLine1); }
		}
		/// <summary>Member field PltAddLine2. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltAddLine2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltAddLine2); }
		}
		/// <summary>Member field PltAddLine3. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltAddLine3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltAddLine3); }
		}
		/// <summary>Member field PltAddLine4. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltAddLine4
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltAddLine4); }
		}
		/// <summary>Member field PltAllotee. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltAllotee
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltAllotee); }
		}
		/// <summary>Member field PltAmount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltAmount
		{
			// PltAmount, PltAmountLocal and PltAmountPostedUsd each read a distinct enum member.
			// The factory call is the same for all three, and nothing here relates or converts
			// their values.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltAmount); }
		}
		/// <summary>Member field PltAmountinWords. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltAmountinWords
		{
			// The mixed casing of PltAmountinWords must match the enum member exactly, because C#
			// identifiers are case-sensitive.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltAmountinWords); }
		}
		/// <summary>Member field PltAmountLocal. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltAmountLocal
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltAmountLocal); }
		}
		/// <summary>Member field PltAmountPostedUsd. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltAmountPostedUsd
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltAmountPostedUsd); }
		}
		/// <summary>Member field PltBankBranch. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltBankBranch
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltBankBranch); }
		}
		/// <summary>Member field PltBankName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltBankName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltBankName); }
		}
		/// <summary>Member field PltBankPostCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltBankPostCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltBankPostCode); }
		}
		/// <summary>Member field PltBankSortCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltBankSortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltBankSortCode); }
		}
		/// <summary>Member field PltBankState. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltBankState
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltBankState); }
		}
		/// <summary>Member field PltBankTown. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltBankTown
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltBankTown); }
		}
		/// <summary>Member field PltCancelled. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltCancelled
		{
			// PltCancelled is exposed like every other column, and the class applies no filtering
			// of its own. Any condition on it has to be built by the caller from the returned
			// field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltCancelled); }
		}
		/// <summary>Member field PltCntId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltCntId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltCntId); }
		}
		/// <summary>Member field PltCorrespondentInstructions. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltCorrespondentInstructions
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltCorrespondentInstructions); }
		}
		/// <summary>Member field PltCreateDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltCreateDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltCreateDate); }
		}
		/// <summary>Member field PltExchangerate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltExchangerate
		{
			// There is no null check. If Create returned null, the cast would pass the null
			// through and callers would receive null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltExchangerate); }
		}
		/// <summary>Member field PltForwardInstructions. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltForwardInstructions
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltForwardInstructions); }
		}
		/// <summary>Member field PltIban. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltIban
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltIban); }
		}
		/// <summary>Member field PltId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltId
		{
			// PltId is built exactly like the other Plt properties. Nothing in this class marks it
			// as different from them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltId); }
		}
		/// <summary>Member field PltIsLocal. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltIsLocal
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltIsLocal); }
		}
		/// <summary>Member field PltMonth. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltMonth
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltMonth); }
		}
		/// <summary>Member field PltNotes. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltNotes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltNotes); }
		}
		/// <summary>Member field PltPostDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltPostDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltPostDate); }
		}
		/// <summary>Member field PltReceivedDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltReceivedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltReceivedDate); }
		}
		/// <summary>Member field PltRemitDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltRemitDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltRemitDate); }
		}
		/// <summary>Member field PltUpdatedBy. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltUpdatedBy
		{
			// PltUpdatedBy and PltUpdatedOn only hand out field objects. The class itself sets no
			// values on any entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltUpdatedBy); }
		}
		/// <summary>Member field PltUpdatedOn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltUpdatedOn); }
		}
		/// <summary>Member field PltVesName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltVesName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PltVesName); }
		}
		/// <summary>Member field PtyId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtyId
		{
			// PtyId also appears in CrewPayAllotmentTypeFields, where it is built from
			// CrewPayAllotmentTypeFieldIndex. This one comes from CrewPayAllotments2FieldIndex, so
			// it belongs to this entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.PtyId); }
		}
		/// <summary>Member field Rowguid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid exists in each of the three field classes. Each version reads its own
			// class's enum, so the three are not interchangeable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.Rowguid); }
		}
		/// <summary>Member field SetId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.SetId); }
		}
		/// <summary>Member field VesId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// A new column on the entity needs both a new CrewPayAllotments2FieldIndex member and
			// a matching property here, because the class lists its fields by hand and never
			// enumerates the enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPayAllotments2FieldIndex.VesId); }
		}
		#endregion
	}
}
