using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about model (field definitions)</summary>
	public class CrewNextOfKinFields
	{
		/// <summary>Creates a new CrewNextOfKinFields class</summary>
		public CrewNextOfKinFields()
		{
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'AddId'.<br/><br/></summary> 
		public static EntityField2 AddId
		{
			// Each read calls the factory again, so every access returns a fresh field object; set
			// an alias or expression on it without touching other predicates built from the same
			// property.
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.AddId);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'CrrSupernCrwid'.<br/><br/></summary> 
		public static EntityField2 CrrSupernCrwid
		{
			// The cast to EntityField2 relies on the factory building adapter-style fields for
			// this index; a factory producing another field type would make this cast throw at
			// runtime.
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.CrrSupernCrwid);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'CrwIdRelated'.<br/><br/></summary> 
		public static EntityField2 CrwIdRelated
		{
			// This property and its index member share one name, so renaming either alone breaks
			// the build here rather than silently pointing at another column.
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.CrwIdRelated);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NatId'.<br/><br/></summary> 
		public static EntityField2 NatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NatId);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokBeneficiary'.<br/><br/></summary> 
		public static EntityField2 NokBeneficiary
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokBeneficiary);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokCancelled'.<br/><br/></summary> 
		public static EntityField2 NokCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokCancelled);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokCityBirth'.<br/><br/></summary> 
		public static EntityField2 NokCityBirth
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokCityBirth);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokComment'.<br/><br/></summary> 
		public static EntityField2 NokComment
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokComment);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokCompensationPercent'.<br/><br/></summary> 
		public static EntityField2 NokCompensationPercent
		{
			// Queries read this column as stored; nothing in this class checks that it is a
			// percentage or that values across one crew member's records add up to anything.
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokCompensationPercent);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokCreatedBy'.<br/><br/></summary> 
		public static EntityField2 NokCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokCreatedBy);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokCreatedOn'.<br/><br/></summary> 
		public static EntityField2 NokCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokCreatedOn);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokDependant'.<br/><br/></summary> 
		public static EntityField2 NokDependant
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokDependant);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokDob'.<br/><br/></summary> 
		public static EntityField2 NokDob
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokDob);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokGender'.<br/><br/></summary> 
		public static EntityField2 NokGender
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokGender);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokId'.<br/><br/></summary> 
		public static EntityField2 NokId
		{
			// The property order here is alphabetical by name, not the column order in the table
			// or the index enum, so position in this class says nothing about field index.
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokId);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokIsEnglishSpeaker'.<br/><br/></summary> 
		public static EntityField2 NokIsEnglishSpeaker
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokIsEnglishSpeaker);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokIsPreferredContact'.<br/><br/></summary> 
		public static EntityField2 NokIsPreferredContact
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokIsPreferredContact);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokMiddlenames'.<br/><br/></summary> 
		public static EntityField2 NokMiddlenames
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokMiddlenames);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokName'.<br/><br/></summary> 
		public static EntityField2 NokName
		{
			// Name, middle names and surname are separate fields; filtering on a full name means
			// combining predicates over all three.
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokName);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokPhoneCode'.<br/><br/></summary> 
		public static EntityField2 NokPhoneCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokPhoneCode);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokPrimary'.<br/><br/></summary> 
		public static EntityField2 NokPrimary
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokPrimary);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokSurname'.<br/><br/></summary> 
		public static EntityField2 NokSurname
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokSurname);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokUpdatedBy'.<br/><br/></summary> 
		public static EntityField2 NokUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokUpdatedBy);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'NokUpdatedOn'.<br/><br/></summary> 
		public static EntityField2 NokUpdatedOn
		{
			// The created and updated pairs are ordinary columns to this class; filling them on
			// save is not done here.
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.NokUpdatedOn);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'RelId'.<br/><br/></summary> 
		public static EntityField2 RelId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.RelId);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'rowguid'.<br/><br/></summary> 
		public static EntityField2 Rowguid
		{
			// The property is spelled Rowguid while the table column is 'rowguid'; the index
			// member carries the property spelling, and the mapping supplies the column name.
			get { return (EntityField2)EntityFieldFactory.Create(CrewNextOfKinFieldIndex.Rowguid);}
		}
	}
}
