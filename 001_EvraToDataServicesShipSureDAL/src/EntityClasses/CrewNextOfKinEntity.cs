using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using System.Text.RegularExpressions;

// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces1

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

using ORM = EvraTo.DataServices.ShipSure.DAL;
using System.Linq;
// __LLBLGENPRO_USER_CODE_REGION_END

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewNextOfKin'.<br/><br/></summary>
	[Serializable]
	public class CrewNextOfKinEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// The number of Attachments, used during Next of Kin creation.
		/// </summary>
		public int NoOfAttachments { get; set; }

		/// <summary>
		/// Check for Crew Next of Kin validation
		/// </summary>
		public bool IsOverrideValidate { get; set; }

		/// <summary>
		/// The cancelled flag is reset to false. Because cancelled records skip all rules, this
		/// turns validation back on for this record.
		/// </summary>
		public void SetDefaultNokCancelled()
		{
			this.NokCancelled = false;
		}
		// __LLBLGENPRO_USER_CODE_REGION_END	
		private EntityCollection<CrewAllotmentEntity> _crewAllotments;
		private EntityCollection<CrewContactDetailEntity> _crewContactDetails;
		private AddressMasterEntity _addressMaster;
		private CountryEntity _country;
		private CrewRelationshipTypeEntity _crewRelationshipType;
		private GenderEntity _gender;
		private NationalityEntity _nationality;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name AddressMaster</summary>
			public static readonly string AddressMaster = "AddressMaster";
			/// <summary>Member name Country</summary>
			public static readonly string Country = "Country";
			/// <summary>Member name CrewRelationshipType</summary>
			public static readonly string CrewRelationshipType = "CrewRelationshipType";
			/// <summary>Member name Gender</summary>
			public static readonly string Gender = "Gender";
			/// <summary>Member name Nationality</summary>
			public static readonly string Nationality = "Nationality";
			/// <summary>Member name CrewAllotments</summary>
			public static readonly string CrewAllotments = "CrewAllotments";
			/// <summary>Member name CrewContactDetails</summary>
			public static readonly string CrewContactDetails = "CrewContactDetails";
		}

		/// <summary>
		/// The static constructor builds the shared custom-property tables once per type, before
		/// any instance can use them.
		/// </summary>
		static CrewNextOfKinEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewNextOfKinEntity():base("CrewNextOfKinEntity")
		{
			// Fields are created empty; the entity stays new and unfetched until an adapter fills
			// it.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewNextOfKinEntity(IEntityFields2 fields):base("CrewNextOfKinEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewNextOfKinEntity</param>
		public CrewNextOfKinEntity(IValidator validator):base("CrewNextOfKinEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="nokId">PK value for CrewNextOfKin which data should be fetched into this CrewNextOfKin object</param>
		public CrewNextOfKinEntity(System.String nokId):base("CrewNextOfKinEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only sets the value. No fetch happens until an adapter is
			// called with this entity.
			this.NokId = nokId;
		}

		/// <summary> CTor</summary>
		/// <param name="nokId">PK value for CrewNextOfKin which data should be fetched into this CrewNextOfKin object</param>
		/// <param name="validator">The custom validator object for this CrewNextOfKinEntity</param>
		public CrewNextOfKinEntity(System.String nokId, IValidator validator):base("CrewNextOfKinEntity")
		{
			InitClassEmpty(validator, null);
			this.NokId = nokId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewNextOfKinEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			CreateValidationRules();
			// With Fast serialization optimisation, the framework handles related data itself.
			// This constructor then reads nothing extra.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAllotments = (EntityCollection<CrewAllotmentEntity>)info.GetValue("_crewAllotments", typeof(EntityCollection<CrewAllotmentEntity>));
				_crewContactDetails = (EntityCollection<CrewContactDetailEntity>)info.GetValue("_crewContactDetails", typeof(EntityCollection<CrewContactDetailEntity>));
				_addressMaster = (AddressMasterEntity)info.GetValue("_addressMaster", typeof(AddressMasterEntity));
				if(_addressMaster!=null)
				{
					// Event subscriptions do not survive serialization, so the AfterSave handler
					// is attached again for each restored related entity.
					_addressMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRelationshipType = (CrewRelationshipTypeEntity)info.GetValue("_crewRelationshipType", typeof(CrewRelationshipTypeEntity));
				if(_crewRelationshipType!=null)
				{
					_crewRelationshipType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_gender = (GenderEntity)info.GetValue("_gender", typeof(GenderEntity));
				if(_gender!=null)
				{
					_gender.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup must run after all the members above are restored, so the field info is
				// rebuilt against the full graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field changes, the entity it used to point to is dropped. This keeps the
			// navigator from disagreeing with the new key value.
			switch((CrewNextOfKinFieldIndex)fieldIndex)
			{
				case CrewNextOfKinFieldIndex.AddId:
					DesetupSyncAddressMaster(true, false);
					break;
				case CrewNextOfKinFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				case CrewNextOfKinFieldIndex.NokGender:
					DesetupSyncGender(true, false);
					break;
				// NokPhoneCode is the foreign key of the Country relation, so changing it drops
				// Country.
				case CrewNextOfKinFieldIndex.NokPhoneCode:
					DesetupSyncCountry(true, false);
					break;
				case CrewNextOfKinFieldIndex.RelId:
					DesetupSyncCrewRelationshipType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AddressMaster":
					this.AddressMaster = (AddressMasterEntity)entity;
					break;
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CrewRelationshipType":
					this.CrewRelationshipType = (CrewRelationshipTypeEntity)entity;
					break;
				case "Gender":
					this.Gender = (GenderEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				case "CrewAllotments":
					// Collection navigators add to the collection; single navigators above replace
					// the reference.
					this.CrewAllotments.Add((CrewAllotmentEntity)entity);
					break;
				case "CrewContactDetails":
					this.CrewContactDetails.Add((CrewContactDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewNextOfKinEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AddressMaster":
					toReturn.Add(Relations.AddressMasterEntityUsingAddId);
					break;
				case "Country":
					// Country is joined on NokPhoneCode, not on a field named after country.
					toReturn.Add(Relations.CountryEntityUsingNokPhoneCode);
					break;
				case "CrewRelationshipType":
					toReturn.Add(Relations.CrewRelationshipTypeEntityUsingRelId);
					break;
				case "Gender":
					toReturn.Add(Relations.GenderEntityUsingNokGender);
					break;
				case "Nationality":
					toReturn.Add(Relations.NationalityEntityUsingNatId);
					break;
				case "CrewAllotments":
					toReturn.Add(Relations.CrewAllotmentEntityUsingCrwNokCrwId);
					break;
				case "CrewContactDetails":
					toReturn.Add(Relations.CrewContactDetailEntityUsingNokId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// The custom properties for this entity type.
		/// </summary>
		/// <remarks>The data returned should not be modified in any way.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>
		/// The custom properties for the type of this entity instance.
		/// </summary>
		/// <remarks>The data returned should not be modified in any way.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewNextOfKinEntity.CustomProperties; }
		}

		/// <summary>
		/// The custom field properties for this entity type.
		/// </summary>
		/// <remarks>The data returned should not be modified in any way.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>
		/// The custom properties for the type of this entity instance.
		/// </summary>
		/// <remarks>The data returned should not be modified in any way.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewNextOfKinEntity.FieldsCustomProperties; }
		}

		/// <summary> The AddId property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."ADD_ID".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AddId
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.AddId, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.AddId, value); }
		}

		/// <summary> The CrrSupernCrwid property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."CRR_SUPERN_CRWID".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 14.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CrrSupernCrwid
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.CrrSupernCrwid, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.CrrSupernCrwid, value); }
		}

		/// <summary> The CrwIdRelated property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."CRW_ID_RELATED".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CrwIdRelated
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.CrwIdRelated, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.CrwIdRelated, value); }
		}

		/// <summary> The NatId property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NAT_ID".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.NatId, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NatId, value); }
		}

		/// <summary> The NokBeneficiary property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_BENEFICIARY".<br/>Table field type characteristics (type, precision, scale, length): Number, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> NokBeneficiary
		{
			// Nullable columns are read with false as the second argument, so a DB null comes back
			// as null instead of a default value.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewNextOfKinFieldIndex.NokBeneficiary, false); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokBeneficiary, value); }
		}

		/// <summary> The NokCancelled property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): Number, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false, Default value: 0</remarks>
		public virtual System.Boolean NokCancelled
		{
			// This column is NOT NULL with default 0. The property is a plain bool, and it is the
			// cancelled flag that the rules check.
			get { return (System.Boolean)GetValue((int)CrewNextOfKinFieldIndex.NokCancelled, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokCancelled, value); }
		}

		/// <summary> The NokCityBirth property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_CITY_BIRTH".<br/>Table field type characteristics (type, precision, scale, length): VarChar2, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NokCityBirth
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.NokCityBirth, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokCityBirth, value); }
		}

		/// <summary> The NokComment property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_COMMENT".<br/>Table field type characteristics (type, precision, scale, length): VarChar2, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NokComment
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.NokComment, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokComment, value); }
		}

		/// <summary> The NokCompensationPercent property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_COMPENSATION_PERCENT".<br/>Table field type characteristics (type, precision, scale, length): Number, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<Decimal> NokCompensationPercent
		{
			get { return (Nullable<Decimal>)GetValue((int)CrewNextOfKinFieldIndex.NokCompensationPercent, false); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokCompensationPercent, value); }
		}

		/// <summary> The NokCreatedBy property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar2, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NokCreatedBy
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.NokCreatedBy, true); }
			// Auditing overwrites this on save unless ByPassAutoAuditing is set.
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokCreatedBy, value);  }
		}

		/// <summary> The NokCreatedOn property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime NokCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewNextOfKinFieldIndex.NokCreatedOn, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokCreatedOn, value);  }
		}

		/// <summary> The NokDependant property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_DEPENDANT".<br/>Table field type characteristics (type, precision, scale, length): Number, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> NokDependant
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewNextOfKinFieldIndex.NokDependant, false); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokDependant, value); }
		}

		/// <summary> The NokDob property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_DOB".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> NokDob
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewNextOfKinFieldIndex.NokDob, false); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokDob, value); }
		}

		/// <summary> The NokGender property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_GENDER".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NokGender
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.NokGender, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokGender, value); }
		}

		/// <summary> The NokId property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String NokId
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.NokId, true); }
			// The primary key is 12 characters. On save it is generated only if it is still null.
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokId, value);  }
		}

		/// <summary> The NokIsEnglishSpeaker property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_IS_ENGLISH_SPEAKER".<br/>Table field type characteristics (type, precision, scale, length): Number, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> NokIsEnglishSpeaker
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewNextOfKinFieldIndex.NokIsEnglishSpeaker, false); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokIsEnglishSpeaker, value); }
		}

		/// <summary> The NokIsPreferredContact property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_IS_PREFERRED_CONTACT".<br/>Table field type characteristics (type, precision, scale, length): Number, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> NokIsPreferredContact
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewNextOfKinFieldIndex.NokIsPreferredContact, false); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokIsPreferredContact, value); }
		}

		/// <summary> The NokMiddlenames property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_MIDDLENAMES".<br/>Table field type characteristics (type, precision, scale, length): VarChar2, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NokMiddlenames
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.NokMiddlenames, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokMiddlenames, value); }
		}

		/// <summary> The NokName property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_NAME".<br/>Table field type characteristics (type, precision, scale, length): VarChar2, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NokName
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.NokName, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokName, value); }
		}

		/// <summary> The NokPhoneCode property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_PHONE_CODE".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NokPhoneCode
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.NokPhoneCode, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokPhoneCode, value); }
		}

		/// <summary> The NokPrimary property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_PRIMARY".<br/>Table field type characteristics (type, precision, scale, length): Number, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false, Default value: 0</remarks>
		public virtual System.Boolean NokPrimary
		{
			get { return (System.Boolean)GetValue((int)CrewNextOfKinFieldIndex.NokPrimary, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokPrimary, value); }
		}

		/// <summary> The NokSurname property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_SURNAME".<br/>Table field type characteristics (type, precision, scale, length): VarChar2, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NokSurname
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.NokSurname, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokSurname, value); }
		}

		/// <summary> The NokUpdatedBy property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar2, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NokUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.NokUpdatedBy, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokUpdatedBy, value); }
		}

		/// <summary> The NokUpdatedOn property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."NOK_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime NokUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewNextOfKinFieldIndex.NokUpdatedOn, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.NokUpdatedOn, value); }
		}

		/// <summary> The RelId property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."REL_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RelId
		{
			get { return (System.String)GetValue((int)CrewNextOfKinFieldIndex.RelId, true); }
			set	{ SetValue((int)CrewNextOfKinFieldIndex.RelId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewNextOfKin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREW_NEXT_OF_KIN"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): Binary, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false, Default value: SYS_GUID()</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewNextOfKinFieldIndex.Rowguid, true); }
			// The column default is SYS_GUID() on the database side.
			set	{ SetValue((int)CrewNextOfKinFieldIndex.Rowguid, value);  }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewAllotmentEntity' which are related via the relation 'FK_CREW_ALLO_REF_110_CREW_NEX'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewAllotmentEntity))]
		public virtual EntityCollection<CrewAllotmentEntity> CrewAllotments { get { return GetOrCreateEntityCollection<CrewAllotmentEntity, CrewAllotmentEntityFactory>("CrewNextOfKin", true, false, ref _crewAllotments);	} }
		/// <summary> Gets the EntityCollection with the related entities of type 'CrewContactDetailEntity' which are related via the relation 'FK_CREW_CONT_CREW_NEX_CREW_NEX'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewContactDetailEntity))]
		public virtual EntityCollection<CrewContactDetailEntity> CrewContactDetails { get { return GetOrCreateEntityCollection<CrewContactDetailEntity, CrewContactDetailEntityFactory>("CrewNextOfKin", true, false, ref _crewContactDetails);	} }
		/// <summary> Gets / sets related entity of type 'AddressMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AddressMasterEntity AddressMaster
		{
			get { return _addressMaster; }
			set
			{
				// During deserialization the navigator logic is bypassed, and the reference is
				// synced directly without signalling the other side.
				if (this.IsDeserializing)
				{
					SetupSyncAddressMaster(value);
				}
				else
				{
					// Outside deserialization the framework updates the FK field and the reverse
					// CrewNextOfKins collection of the related entity.
					SetSingleRelatedEntityNavigator(value, "CrewNextOfKins", "AddressMaster", _addressMaster, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewNextOfKins", "Country", _country, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewRelationshipTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRelationshipTypeEntity CrewRelationshipType
		{
			get { return _crewRelationshipType; }
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncCrewRelationshipType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewNextOfKins", "CrewRelationshipType", _crewRelationshipType, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'GenderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual GenderEntity Gender
		{
			get { return _gender; }
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncGender(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewNextOfKins", "Gender", _gender, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'NationalityEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get { return _nationality; }
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewNextOfKins", "Nationality", _nationality, true);
				}
			}
		}

		/// <summary>Gets the InheritanceHierarchyType value that identifies the root of the inheritance hierarchy this entity type and TargetType (below) are part this.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
	
		/// <summary>Gets whether this Entity instance is a subType an InheritanceType.None instance, introducing inheritance. Is never true.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the value of the TypeDiscriminator field, or null if this entity instance is not part of an inheritance hierarchy</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewNextOfKinEntity; } }

		#region Included code

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

        #region Validation

        /// <summary>
        /// This function initializes all the validation rules required for Crew NOK Page.
        /// </summary>
        private void CreateValidationRules()
        {
            // NOK Name
            this._validationRules[CrewNextOfKinFieldIndex.NokName.ToString()] = () =>
            {
                var result = string.Empty;
                // A cancelled record, or one with IsOverrideValidate set, skips every rule. Each
                // rule repeats this check, so a new rule needs it too to behave the same way.
                if (this.NokCancelled || this.IsOverrideValidate)
                {
                    return result;
                }

                // A null, empty or whitespace-only first name fails here and returns at once, so
                // the pattern and length checks below never see such a value.
                if (string.IsNullOrWhiteSpace(this.NokName))
                {
                    result = "First Name should contain atleast one character.";
                    return result;
                }

                // The whole name must consist of characters the pattern allows, and the + means at
                // least one. A new Regex is built each time the rule runs.
                var regex = new Regex(@"^[\p{L}a-zA-Z()'-.\s]+$");
                if (!regex.Match(this.NokName).Success)
                {
                    result = "Enter valid First Name.";
                }
                else if (this.NokName.Trim().Length > 64)
                {
                    result = "First Name cannot be greater than 64 characters.";
                }

                return result;
            };

            // Surname
            this._validationRules[CrewNextOfKinFieldIndex.NokSurname.ToString()] = () =>
            {
                var result = string.Empty;
                if (this.NokCancelled || this.IsOverrideValidate)
                {
                    return result;
                }

                // The same checks as for the first name apply: a blank surname fails first, then
                // the pattern, then the trimmed length limit of 64.
                if (string.IsNullOrWhiteSpace(this.NokSurname))
                {
                    result = "Last Name should contain atleast one character.";
                    return result;
                }

                var nameRegex = new Regex(@"^[\p{L}a-zA-Z()'-.\s]+$");

                if (!nameRegex.Match(this.NokSurname).Success)
                {
                    result = "Enter valid Last Name.";
                }
                else if (this.NokSurname.Trim().Length > 64)
                {
                    result = "Last Name cannot be greater than 64 characters.";
                }

                return result;
            };

            // Middle Name
            this._validationRules[CrewNextOfKinFieldIndex.NokMiddlenames.ToString()] = () =>
            {
                var result = string.Empty;
                if (this.NokCancelled || this.IsOverrideValidate)
                {
                    return result;
                }

                // Middle names are optional. Only a non-blank value is checked against the
                // pattern, and there is no length check here.
                if (!string.IsNullOrWhiteSpace(this.NokMiddlenames))
                {
                    var nameRegex = new Regex(@"^[\p{L}a-zA-Z()'-.\s]+$");

                    if (!nameRegex.Match(this.NokMiddlenames).Success)
                    {
                        result = "Enter valid Middle Name.";
                    }
                }

                return result;
            };

            // Relation Ship
            this._validationRules[CrewNextOfKinFieldIndex.RelId.ToString()] = () =>
            {
                var result = string.Empty;
                if (this.NokCancelled || this.IsOverrideValidate)
                {
                    return result;
                }

                // A whitespace-only key counts as blank, just like null.
                if (string.IsNullOrWhiteSpace(this.RelId))
                {
                    result = "Relationship cannot be blank.";
                }

                return result;
            };

            // Gender
            this._validationRules[CrewNextOfKinFieldIndex.NokGender.ToString()] = () =>
            {
                var result = string.Empty;
                if (this.NokCancelled || this.IsOverrideValidate)
                {
                    return result;
                }

                if (string.IsNullOrWhiteSpace(this.NokGender))
                {
                    result = "Gender cannot be blank.";
                }

                return result;
            };

            // Date of Birth
            this._validationRules[CrewNextOfKinFieldIndex.NokDob.ToString()] = () =>
            {
                var result = string.Empty;
                if (this.NokCancelled || this.IsOverrideValidate)
                {
                    return result;
                }

                // Date of birth only has to be present. No range or future-date check is made.
                if (!this.NokDob.HasValue)
                {
                    result = "Date of Birth cannot be blank.";
                }

                return result;
            };
            
            // Nationality
            this._validationRules[CrewNextOfKinFieldIndex.NatId.ToString()] = () =>
            {
                var result = string.Empty;
                if (this.NokCancelled || this.IsOverrideValidate)
                {
                    return result;
                }

                // Nationality is required. This column is also the foreign key for the Nationality
                // relation.
                if (string.IsNullOrWhiteSpace(this.NatId))
                {
                    result = "Nationality cannot be blank.";
                }

                return result;
            };
        }

        /// <summary>
        /// Every public constructor reaches this override through InitClassEmpty. The rules are
        /// built after the base initialisation has run.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            // The rule table is filled here; the deserialization constructor fills it itself.
            this.CreateValidationRules();
        }

        public event EventHandler ValidationChanged;

        private bool _isValid;
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }

            set
            {
                // The event fires only when the value actually changes. Setting the same value
                // again does nothing.
                if (this._isValid != value)
                {
                    this._isValid = value;
                    
					// The null check stops an exception when nobody has subscribed.
					if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public bool ValidateThis()
        {
            // Each rule returns an empty string when it passes and a message when it fails. A
            // failing rule writes its error; a passing rule clears its field's stored error.
            foreach (var validationRule in this._validationRules)
            {
                var result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The field name comes from the field index enum's ToString. It therefore
                    // matches the property names that data-binding error lookups use.
                    this.SetEntityFieldError(validationRule.Key, result, false);
                    // Raising PropertyChanged for the field lets bound views fetch and show the
                    // new error.
                    this.OnPropertyChanged(validationRule.Key);
                }
                else
                {
                    this.SetEntityFieldError(validationRule.Key, string.Empty, false);
                    this.OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity is judged from every error stored on the entity, not just the ones the
            // rules produced in this run. That includes errors set through
            // SetRelatedEntityFieldError.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        #endregion Validation

        #region Entity Automatic Audit Fields
        /// <summary>
        /// This function returns if Auto Auditing ignores the Core/LLBL based Audit setting.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// This function sets the created audit and updated audit
        /// </summary>
        private void SetAuditFields()
        {
            // This needs an IContextUserService registered with the service locator. Without one,
            // this call fails and the save stops.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by the end of their name. Any field ending in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn gets stamped, here the Nok audit columns.
            foreach (string field in Fields.GetFieldNames())
            {
                // The created fields are stamped only for a new entity. The updated fields are
                // stamped on every save.
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // If the current user has no id, the existing value of the by-field is
                        // kept, not cleared.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId as object;    
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId as object;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }
        #endregion Entity Automatic Audit Fields

       #region Entity event overrides

        /// <summary>
        /// This function has the logic before save
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Audit stamping runs before validation. The audit columns are filled in even on a
            // save that validation then rejects, and none of the rules looks at those columns.
            if (!this.ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // Validate the entity
            if (!this.ValidateThis())
            {
                var errors = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var ex in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(ex.Value);
                    }
                }

                // Throwing here is what actually stops the save. The message starts with a fixed
                // sentence and then puts each recorded field error on its own line, so a caller
                // can show it as it is.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // A key is only generated for a new entity. It must have exactly one primary key
            // field, that field must be of type string, and its current value must be null. An
            // empty string counts as a value and is never replaced.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows its standard
                            // identifier scheme. If it says no, the key is left null and the save
                            // goes ahead without one.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = pkGenerator.GeneratePrimaryKey(this);
                                // The key is assigned after validation has passed, so a rejected
                                // save never uses up a generated key.
                                this.PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function set the entity field error.
        /// </summary>
        /// <param name="fieldname">The name of the field</param>
        /// <param name="result">The error result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This lets a caller record an error against a field from outside the rules. That
            // error then counts when ValidateThis decides whether the entity is valid.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion Entity event overrides
        // __LLBLGENPRO_USER_CODE_REGION_END
        #endregion

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table of its own, so a lookup by field name finds an entry
			// and doesn't throw.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrrSupernCrwid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdRelated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokBeneficiary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokCityBirth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokCompensationPercent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokDependant", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokDob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokGender", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokIsEnglishSpeaker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokIsPreferredContact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokMiddlenames", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokPhoneCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokPrimary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokSurname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Returns a new, empty entity factory for entities of the type that the factory of this entity (recursively) produces. Is a convenience method to make generated code generic</summary>
		/// <returns>New, empty IEntityFactory2 implementation</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(CrewNextOfKinEntityFactory)); }
		#endregion

		#region Custom Methods

		/// <summary>Creates and returns a PrefetchPathElement object which contains the information for this object's relations the user specified should be eagerly fetched. Also the relations of the object's subtypes are collected. </summary>
		/// <returns>a PrefetchPathElement instance holding the info about what should be eagerly fetched from this entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAllotments
		{
			get
			{
				// Index 0 depends on GetRelationsForField returning exactly one relation for this
				// name.
				var pathToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EntityCollection<CrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAllotmentEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewAllotments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewNextOfKinEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotmentEntity, 0, null, null, null, null, "CrewAllotments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return pathToReturn;
			}
		}

		/// <summary>Creates and returns a PrefetchPathElement object which contains the information for this object's relations the user specified should be eagerly fetched. Also the relations of the object's subtypes are collected. </summary>
		/// <returns>a PrefetchPathElement instance holding the info about what should be eagerly fetched from this entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewContactDetails
		{
			get
			{
				var pathToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EntityCollection<CrewContactDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewContactDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewNextOfKinEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactDetailEntity, 0, null, null, null, null, "CrewContactDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return pathToReturn;
			}
		}

		/// <summary>Creates and returns a PrefetchPathElement object which contains the information for this object's relations the user specified should be eagerly fetched. Also the relations of the object's subtypes are collected. </summary>
		/// <returns>a PrefetchPathElement instance holding the info about what should be eagerly fetched from this entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAddressMaster
		{
			get
			{
				// For m:1 paths a non-generic EntityCollection is used, and RelationType is
				// ManyToOne.
				var pathToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AddressMasterEntityFactory))),	(IEntityRelation)GetRelationsForField("AddressMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewNextOfKinEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AddressMasterEntity, 0, null, null, null, null, "AddressMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathToReturn;
			}
		}

		/// <summary>Creates and returns a PrefetchPathElement object which contains the information for this object's relations the user specified should be eagerly fetched. Also the relations of the object's subtypes are collected. </summary>
		/// <returns>a PrefetchPathElement instance holding the info about what should be eagerly fetched from this entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCountry
		{
			get
			{
				var pathToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))),	(IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewNextOfKinEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathToReturn;
			}
		}

		/// <summary>Creates and returns a PrefetchPathElement object which contains the information for this object's relations the user specified should be eagerly fetched. Also the relations of the object's subtypes are collected. </summary>
		/// <returns>a PrefetchPathElement instance holding the info about what should be eagerly fetched from this entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRelationshipType
		{
			get
			{
				var pathToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRelationshipTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewRelationshipType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewNextOfKinEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRelationshipTypeEntity, 0, null, null, null, null, "CrewRelationshipType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathToReturn;
			}
		}

		/// <summary>Creates and returns a PrefetchPathElement object which contains the information for this object's relations the user specified should be eagerly fetched. Also the relations of the object's subtypes are collected. </summary>
		/// <returns>a PrefetchPathElement instance holding the info about what should be eagerly fetched from this entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathGender
		{
			get
			{
				var pathToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(GenderEntityFactory))),	(IEntityRelation)GetRelationsForField("Gender")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewNextOfKinEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GenderEntity, 0, null, null, null, null, "Gender", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathToReturn;
			}
		}

		/// <summary>Creates and returns a PrefetchPathElement object which contains the information for this object's relations the user specified should be eagerly fetched. Also the relations of the object's subtypes are collected. </summary>
		/// <returns>a PrefetchPathElement instance holding the info about what should be eagerly fetched from this entity.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathNationality
		{
			get
			{
				var pathToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))),	(IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewNextOfKinEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathToReturn;
			}
		}

		/// <summary>Checks all one-way relations are set for which this entity has a need for.</summary>
		/// <param name="propertyName">The name of the property to check, or null to check all of them.</param>
		/// <returns>true if everything is set as it should, false if there are still relations undone.</returns>
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			var relationsDone = 0;
			switch(propertyName)
			{
				case null:
					// relationsDone stays 0, so the result always comes from the base class.
					return (relationsDone>0) || 
					base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AddressMaster":
					SetupSyncAddressMaster(relatedEntity);
					break;
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CrewRelationshipType":
					SetupSyncCrewRelationshipType(relatedEntity);
					break;
				case "Gender":
					SetupSyncGender(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				case "CrewAllotments":
					this.CrewAllotments.Add((CrewAllotmentEntity)relatedEntity);
					break;
				case "CrewContactDetails":
					this.CrewContactDetails.Add((CrewContactDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Unsets the related entity property. </summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">true if the passed in object (<paramref name="relatedEntity"/>) should handle the m:1, otherwise false</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AddressMaster":
					DesetupSyncAddressMaster(false, true);
					break;
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "CrewRelationshipType":
					DesetupSyncCrewRelationshipType(false, true);
					break;
				case "Gender":
					DesetupSyncGender(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				case "CrewAllotments":
					base.PerformRelatedEntityRemoval(this.CrewAllotments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContactDetails":
					base.PerformRelatedEntityRemoval(this.CrewContactDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the entities which are related with an m:1 relation to this entity are saved. If not, throws an ORMRelationNotMetException, otherwise it returns the list with objects
		/// which are dependent on this entity to get saved. </summary>
		/// <returns>Generic list with dependent related entities of this entity to aid saving the hierarchy.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No related entities are returned as depending ones here.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
	
		/// <summary>Checks if the entities which are related with an 1:1 or 1:n relation to this entity are saved. If not, returns the list with related entities needed to save them. 
		/// The save action will save those entities. </summary>
		/// <returns>Generic list with dependent related entities of this entity to aid saving the hierarchy.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Every set m:1 reference is returned so the save can handle it as part of the
			// hierarchy; null references are left out.
			if(_addressMaster != null)
			{
				toReturn.Add(_addressMaster);
			}
			if(_country != null)
			{
				toReturn.Add(_country);
			}
			if(_crewRelationshipType != null)
			{
				toReturn.Add(_crewRelationshipType);
			}
			if(_gender != null)
			{
				toReturn.Add(_gender);
			}
			if(_nationality != null)
			{
				toReturn.Add(_nationality);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned. Used by Refetch method. Overriden by entities which have EntityCollections, otherwise an exception is thrown</summary>
		/// <returns>A list filled with IEntityCollection objects.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.CrewAllotments);
			toReturn.Add(this.CrewContactDetails);
			return toReturn;
		}

		/// <summary>Calls the base method and adds the state of the related entities (if they're there) associated with foreign key fields.</summary>
		/// <param name="info">The SerializationInfo instance.</param>
		/// <param name="context">The StreamingContext instance.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				/* Custom code, store entity collections which have 1:n relations with us. */
				info.AddValue("_crewAllotments", ((!this.MarkedForDeletion) && ((_crewAllotments != null) && (_crewAllotments.Count>0))) ? _crewAllotments : null);
				info.AddValue("_crewContactDetails", ((!this.MarkedForDeletion) && ((_crewContactDetails != null) && (_crewContactDetails.Count>0))) ? _crewContactDetails : null);
				info.AddValue("_addressMaster", (!this.MarkedForDeletion ? _addressMaster : null));
				info.AddValue("_country", (!this.MarkedForDeletion ? _country : null));
				info.AddValue("_crewRelationshipType", (!this.MarkedForDeletion ? _crewRelationshipType : null));
				info.AddValue("_gender", (!this.MarkedForDeletion ? _gender : null));
				info.AddValue("_nationality", (!this.MarkedForDeletion ? _nationality : null));
			}

			// The base data is written after the related data; the deserialization constructor
			// reads through base first.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewNextOfKinRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAllotment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAllotments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares with the current NokId. For a new entity without a key, this
			// means comparing with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAllotmentFields.CrwNokCrwId, null, ComparisonOperator.Equal, this.NokId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewContactDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactDetailFields.NokId, null, ComparisonOperator.Equal, this.NokId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AddressMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAddressMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AddressMasterFields.AddId, null, ComparisonOperator.Equal, this.AddId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Country' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Country is looked up by CntId, using the phone code as the key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.NokPhoneCode));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRelationshipType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRelationshipType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRelationshipTypeFields.RelId, null, ComparisonOperator.Equal, this.RelId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Gender' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoGender()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Gender is looked up by CrgId, using NokGender.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GenderFields.CrgId, null, ComparisonOperator.Equal, this.NokGender));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Nationality' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return bucket;
		}

		///<summary>Adds the member entity collections with a relation to this entity to the queue passed in</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of Enqueue here must match the order of Dequeue in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(_crewAllotments);
			collectionsQueue.Enqueue(_crewContactDetails);
		}

		///<summary>Gets the member entity collections with a relation to this entity from the queue passed in</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts assume the queue holds the two collections in the same order they were
			// added.
			_crewAllotments = (EntityCollection<CrewAllotmentEntity>)collectionsQueue.Dequeue();
			_crewContactDetails = (EntityCollection<CrewContactDetailEntity>)collectionsQueue.Dequeue();
		}

		///<summary>Determines whether there are populated Member EntityCollections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// A collection counts as populated once it has been created, even if it is empty.
			toReturn |= (_crewAllotments != null);
			toReturn |= (_crewContactDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		///<summary>Creates the member entity collections with a relation to this entity, and stores them in the queue passed in</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is read for each collection, in the same order. If the flag is
			// false, null is queued in place of a collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAllotmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContactDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactDetailEntityFactory))) : null);
		}
						
		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Keys are the navigator names; values can be null.
			toReturn.Add("AddressMaster", _addressMaster);
			toReturn.Add("Country", _country);
			toReturn.Add("CrewRelationshipType", _crewRelationshipType);
			toReturn.Add("Gender", _gender);
			toReturn.Add("Nationality", _nationality);
			toReturn.Add("CrewAllotments", _crewAllotments);
			toReturn.Add("CrewContactDetails", _crewContactDetails);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            // __LLBLGENPRO_USER_CODE_REGION_START PreInitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	
			// IOC Handler
			this.PerformDependencyInjection();
            // __LLBLGENPRO_USER_CODE_REGION_START PostInitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitClassMembersComplete();
		}

		/// <summary> Syncs the FK fields of the contained entity into the passed in entity and if signalRelatedEntity is true will also attempt to resync this entity's ownedentities'
		///  fields. Additionally it will remove the relationobject from the passed in entity and may if resetFKFields is true reset the FK fields of this object. It will also subsequently remove
		/// this object from the passed in entity if signalRelatedEntity is true, which causes the entity to also remove the object from it's related entities. </summary>
		/// <param name="signalRelatedEntity">if set to true will resync the opposite relationship and remove the related object from the opposite entity
		/// Apply false if that entity is obtained through an m:1 / 1:1 relation, as the setter function will take care otherwise.</param>
		/// <param name="resetFKFields">if set to true it will reset all the FK fields to point to the related entity</param>
		private void DesetupSyncAddressMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reference is cleared after the framework has unhooked the change handler and, if
			// asked, reset AddId.
			this.PerformDesetupSyncRelatedEntity( _addressMaster, new PropertyChangedEventHandler( OnAddressMasterPropertyChanged ), "AddressMaster", StaticCrewNextOfKinRelations.AddressMasterEntityUsingAddIdStatic, true, signalRelatedEntity, "CrewNextOfKins", resetFKFields, new int[] { (int)CrewNextOfKinFieldIndex.AddId } );		
			_addressMaster = null;
		}

		/// <summary> Setups the sync logic for member _addressMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncAddressMaster(IEntityCore relatedEntity)
		{
			// Reference comparison skips a resync when the same instance is set again.
			if(_addressMaster!=relatedEntity)
			{		
				// The old entity is detached first, with signalling, so it no longer lists this
				// entity in its CrewNextOfKins.
				DesetupSyncAddressMaster(true, true);
				_addressMaster = (AddressMasterEntity)relatedEntity;
				// The empty string array means no fields are copied from the related entity apart
				// from the FK sync.
				this.PerformSetupSyncRelatedEntity( _addressMaster, new PropertyChangedEventHandler( OnAddressMasterPropertyChanged ), "AddressMaster", StaticCrewNextOfKinRelations.AddressMasterEntityUsingAddIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which occurred in objects this object has a relationship with.</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAddressMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity triggers any action here.
			switch(e.PropertyName)
			{
				default:
				{
					break;
				}
			}
		}
		/// <summary> Syncs the FK fields of the contained entity into the passed in entity and if signalRelatedEntity is true will also attempt to resync this entity's ownedentities'
		///  fields. Additionally it will remove the relationobject from the passed in entity and may if resetFKFields is true reset the FK fields of this object. It will also subsequently remove
		/// this object from the passed in entity if signalRelatedEntity is true, which causes the entity to also remove the object from it's related entities. </summary>
		/// <param name="signalRelatedEntity">if set to true will resync the opposite relationship and remove the related object from the opposite entity
		/// Apply false if that entity is obtained through an m:1 / 1:1 relation, as the setter function will take care otherwise.</param>
		/// <param name="resetFKFields">if set to true it will reset all the FK fields to point to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// NokPhoneCode is the FK field reset when Country is detached.
			this.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticCrewNextOfKinRelations.CountryEntityUsingNokPhoneCodeStatic, true, signalRelatedEntity, "CrewNextOfKins", resetFKFields, new int[] { (int)CrewNextOfKinFieldIndex.NokPhoneCode } );		
			_country = null;
		}

		/// <summary> Setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			if(_country!=relatedEntity)
			{		
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticCrewNextOfKinRelations.CountryEntityUsingNokPhoneCodeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which occurred in objects this object has a relationship with.</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCountryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
				{
					break;
				}
			}
		}
		/// <summary> Syncs the FK fields of the contained entity into the passed in entity and if signalRelatedEntity is true will also attempt to resync this entity's ownedentities'
		///  fields. Additionally it will remove the relationobject from the passed in entity and may if resetFKFields is true reset the FK fields of this object. It will also subsequently remove
		/// this object from the passed in entity if signalRelatedEntity is true, which causes the entity to also remove the object from it's related entities. </summary>
		/// <param name="signalRelatedEntity">if set to true will resync the opposite relationship and remove the related object from the opposite entity
		/// Apply false if that entity is obtained through an m:1 / 1:1 relation, as the setter function will take care otherwise.</param>
		/// <param name="resetFKFields">if set to true it will reset all the FK fields to point to the related entity</param>
		private void DesetupSyncCrewRelationshipType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRelationshipType, new PropertyChangedEventHandler( OnCrewRelationshipTypePropertyChanged ), "CrewRelationshipType", StaticCrewNextOfKinRelations.CrewRelationshipTypeEntityUsingRelIdStatic, true, signalRelatedEntity, "CrewNextOfKins", resetFKFields, new int[] { (int)CrewNextOfKinFieldIndex.RelId } );		
			_crewRelationshipType = null;
		}

		/// <summary> Setups the sync logic for member _crewRelationshipType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewRelationshipType(IEntityCore relatedEntity)
		{
			if(_crewRelationshipType!=relatedEntity)
			{		
				DesetupSyncCrewRelationshipType(true, true);
				_crewRelationshipType = (CrewRelationshipTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRelationshipType, new PropertyChangedEventHandler( OnCrewRelationshipTypePropertyChanged ), "CrewRelationshipType", StaticCrewNextOfKinRelations.CrewRelationshipTypeEntityUsingRelIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which occurred in objects this object has a relationship with.</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewRelationshipTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
				{
					break;
				}
			}
		}
		/// <summary> Syncs the FK fields of the contained entity into the passed in entity and if signalRelatedEntity is true will also attempt to resync this entity's ownedentities'
		///  fields. Additionally it will remove the relationobject from the passed in entity and may if resetFKFields is true reset the FK fields of this object. It will also subsequently remove
		/// this object from the passed in entity if signalRelatedEntity is true, which causes the entity to also remove the object from it's related entities. </summary>
		/// <param name="signalRelatedEntity">if set to true will resync the opposite relationship and remove the related object from the opposite entity
		/// Apply false if that entity is obtained through an m:1 / 1:1 relation, as the setter function will take care otherwise.</param>
		/// <param name="resetFKFields">if set to true it will reset all the FK fields to point to the related entity</param>
		private void DesetupSyncGender(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _gender, new PropertyChangedEventHandler( OnGenderPropertyChanged ), "Gender", StaticCrewNextOfKinRelations.GenderEntityUsingNokGenderStatic, true, signalRelatedEntity, "CrewNextOfKins", resetFKFields, new int[] { (int)CrewNextOfKinFieldIndex.NokGender } );		
			_gender = null;
		}

		/// <summary> Setups the sync logic for member _gender</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncGender(IEntityCore relatedEntity)
		{
			if(_gender!=relatedEntity)
			{		
				DesetupSyncGender(true, true);
				_gender = (GenderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _gender, new PropertyChangedEventHandler( OnGenderPropertyChanged ), "Gender", StaticCrewNextOfKinRelations.GenderEntityUsingNokGenderStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which occurred in objects this object has a relationship with.</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnGenderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
				{
					break;
				}
			}
		}
		/// <summary> Syncs the FK fields of the contained entity into the passed in entity and if signalRelatedEntity is true will also attempt to resync this entity's ownedentities'
		///  fields. Additionally it will remove the relationobject from the passed in entity and may if resetFKFields is true reset the FK fields of this object. It will also subsequently remove
		/// this object from the passed in entity if signalRelatedEntity is true, which causes the entity to also remove the object from it's related entities. </summary>
		/// <param name="signalRelatedEntity">if set to true will resync the opposite relationship and remove the related object from the opposite entity
		/// Apply false if that entity is obtained through an m:1 / 1:1 relation, as the setter function will take care otherwise.</param>
		/// <param name="resetFKFields">if set to true it will reset all the FK fields to point to the related entity</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticCrewNextOfKinRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "CrewNextOfKins", resetFKFields, new int[] { (int)CrewNextOfKinFieldIndex.NatId } );		
			_nationality = null;
		}

		/// <summary> Setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality!=relatedEntity)
			{		
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticCrewNextOfKinRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which occurred in objects this object has a relationship with.</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnNationalityPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
				{
					break;
				}
			}
		}
		
		///<summary>Initializes the object by making this objet Empty</summary>
		/// <param name="validator">The validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		/// <remarks>Only useful for entity creation</remarks>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exist, so overrides of it must not read field
			// values.
			this.OnInitializing();
			// Fields passed in are used as given; otherwise a new set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
			
			OnInitialized();
		}

		/// <summary>Gets the Relations collection of the Custom Relations for this entity. The Custom Relations type is the type itself.</summary>
		public static CrewNextOfKinRelations Relations
		{
			// Each access builds a new relations object.
			get	{ return new CrewNextOfKinRelations(); }
		}
		#endregion
	}
}
