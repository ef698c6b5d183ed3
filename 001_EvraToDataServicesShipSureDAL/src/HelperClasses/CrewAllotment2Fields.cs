namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{

	/// <summary>Field Creation Class. This class is used to create EntityField objects which can be used to construct predicate expressions. Field objects are used so you can refer to field objects of a specific type, and entity type. Those objects are contained by the entity field classes, which are per type a class containing all fields of that entity. Per Entity a Fields class is available which is called: [EntityName]Fields, for example for the Customer entity, the class is: CustomerFields. These classes contain static methods only, so no instance is necessary.</summary>
	public class CrewAllotment2Fields 
	{
		/// <summary>Creates a new AliId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliId
		{
			// This getter calls the factory on every read and this class keeps no field object of
			// its own. Set an alias or other option on a local copy, and read the property again
			// when a fresh field is needed. The explicit cast throws InvalidCastException if the
			// factory's result is not an EntityField2.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.AliId);}
		}

		/// <summary>Creates a new BnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BnkId
		{
			// BnkId also exists on CrewAllotmentsBankFields, but it is built from a different
			// index enum. Take the field from the class of the entity the query targets.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.BnkId);}
		}

		/// <summary>Creates a new CalAccountCurrency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAccountCurrency
		{
			// Every property here is tied to its data only by the CrewAllotment2FieldIndex member
			// it passes. Renaming or removing a member in that enum breaks the build at this
			// getter rather than at run time.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalAccountCurrency);}
		}

		/// <summary>Creates a new CalAccountNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAccountNo
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalAccountNo);}
		}

		/// <summary>Creates a new CalActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalActive
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalActive);}
		}

		/// <summary>Creates a new CalAddLine1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAddLine1
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalAddLine1);}
		}

		/// <summary>Creates a new CalAddLine2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAddLine2
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalAddLine2);}
		}

		/// <summary>Creates a new CalAddLine3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAddLine3
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalAddLine3);}
		}

		/// <summary>Creates a new CalAddLine4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAddLine4
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalAddLine4);}
		}

		/// <summary>Creates a new CalAllotee field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAllotee
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalAllotee);}
		}

		/// <summary>Creates a new CalAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAmount
		{
			// CalAmount and CalAmountLocal are separate fields, chosen only by their enum members.
			// Filtering on one says nothing about the other.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalAmount);}
		}

		/// <summary>Creates a new CalAmountApprovedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAmountApprovedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalAmountApprovedBy);}
		}

		/// <summary>Creates a new CalAmountApprovedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAmountApprovedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalAmountApprovedOn);}
		}

		/// <summary>Creates a new CalAmountLocal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAmountLocal
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalAmountLocal);}
		}

		/// <summary>Creates a new CalApprovedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalApprovedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalApprovedBy);}
		}

		/// <summary>Creates a new CalApprovedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalApprovedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalApprovedOn);}
		}

		/// <summary>Creates a new CalAvailableForAllotment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalAvailableForAllotment
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalAvailableForAllotment);}
		}

		/// <summary>Creates a new CalBankBranch field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalBankBranch
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalBankBranch);}
		}

		/// <summary>Creates a new CalBankCodeType1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalBankCodeType1
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalBankCodeType1);}
		}

		/// <summary>Creates a new CalBankCodeType2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalBankCodeType2
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalBankCodeType2);}
		}

		/// <summary>Creates a new CalBankName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalBankName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalBankName);}
		}

		/// <summary>Creates a new CalBankPostCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalBankPostCode
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalBankPostCode);}
		}

		/// <summary>Creates a new CalBankSortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalBankSortCode
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalBankSortCode);}
		}

		/// <summary>Creates a new CalBankTown field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalBankTown
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalBankTown);}
		}

		/// <summary>Creates a new CalCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalCancelled
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalCancelled);}
		}

		/// <summary>Creates a new CalCorrespondentInstructions field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalCorrespondentInstructions
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalCorrespondentInstructions);}
		}

		/// <summary>Creates a new CalCurrency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalCurrency
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalCurrency);}
		}

		/// <summary>Creates a new CalDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalDescription
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalDescription);}
		}

		/// <summary>Creates a new CalExchangerate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalExchangerate
		{
			// The enum member name CalExchangerate is used exactly as it stands. Renaming the
			// property alone leaves the index unchanged, but breaks any caller that uses the old
			// property name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalExchangerate);}
		}

		/// <summary>Creates a new CalExpense field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalExpense
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalExpense);}
		}

		/// <summary>Creates a new CalForwardInstructions field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalForwardInstructions
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalForwardInstructions);}
		}

		/// <summary>Creates a new CalIbancode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalIbancode
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalIbancode);}
		}

		/// <summary>Creates a new CalId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalId
		{
			// CalId is a field like any other here; nothing in this class marks it as a key.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalId);}
		}

		/// <summary>Creates a new CalIsLocal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalIsLocal
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalIsLocal);}
		}

		/// <summary>Creates a new CalIsLocked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalIsLocked
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalIsLocked);}
		}

		/// <summary>Creates a new CalMaster field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalMaster
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalMaster);}
		}

		/// <summary>Creates a new CalNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalNotes
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalNotes);}
		}

		/// <summary>Creates a new CalPrioity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalPrioity
		{
			// The property name CalPrioity matches its enum member. Callers refer to it by this
			// spelling.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalPrioity);}
		}

		/// <summary>Creates a new CalRejectionReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalRejectionReason
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalRejectionReason);}
		}

		/// <summary>Creates a new CalSalaryAcc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalSalaryAcc
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalSalaryAcc);}
		}

		/// <summary>Creates a new CalSingle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalSingle
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalSingle);}
		}

		/// <summary>Creates a new CalState field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalState
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalState);}
		}

		/// <summary>Creates a new CalStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalStatus
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalStatus);}
		}

		/// <summary>Creates a new CalStatusChangedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalStatusChangedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalStatusChangedBy);}
		}

		/// <summary>Creates a new CalStatusChangedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalStatusChangedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalStatusChangedOn);}
		}

		/// <summary>Creates a new CalSwiftCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalSwiftCode
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalSwiftCode);}
		}

		/// <summary>Creates a new CalUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalUpdatedBy);}
		}

		/// <summary>Creates a new CalUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CalUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CalUpdatedOn);}
		}

		/// <summary>Creates a new CntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId
		{
			// CntId appears on both the allotment and bank field classes, each with its own index
			// enum. A predicate that compares the two needs both fields, one from each class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CntId);}
		}

		/// <summary>Creates a new CrhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrhId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CrhId);}
		}

		/// <summary>Creates a new CrwAccountType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwAccountType
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CrwAccountType);}
		}

		/// <summary>Creates a new CrwBeneficiary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwBeneficiary
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CrwBeneficiary);}
		}

		/// <summary>Creates a new CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CrwId);}
		}

		/// <summary>Creates a new CrwNokCrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwNokCrwId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.CrwNokCrwId);}
		}

		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is defined on all three field classes through different enums. A Rowguid
			// taken from one class does not refer to the same field in another.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAllotment2FieldIndex.Rowguid);}
		}
	}
}
