using System;
using System.ComponentModel;
using System.Text;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvSRDetail'.<br /><br /></summary>
	[Serializable]
	public class InvSRDetailEntity : CommonEntityBase
		
	{
		private AccountMasterEntity _accountMaster;
		private AccountMasterEntity _accountMaster1;
		private AccountMasterEntity _accountMaster2;
		private CrewServiceTypeEntity _crewServiceType;
		private FNAttributeLookupEntity _fNAttributeLookup;
		private FNAttributeLookupEntity _fnattributeLookup_;
		private FNAttributeLookupEntity _fnattributeLookup__;
		private CrewRankEntity _crewRank;
		private CrewRankCategoryEntity _crewRankCategory;
		private CurrencyEntity _currency;
		private NationalityEntity _nationality;




		/// <summary>
		/// Keys are field names and must match the names used in SetEntityFieldError. Each function
		/// returns an error text, or null or empty when the field is valid.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary>Initializes a new instance of the <see cref="InvSRDetailEntity"/> class.</summary>
		public InvSRDetailEntity():base("InvSRDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InvSRDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvSRDetailEntity(IEntityFields2 fields):base("InvSRDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="InvSRDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InvSRDetailEntity</param>
		public InvSRDetailEntity(IValidator validator):base("InvSRDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="InvSRDetailEntity"/> class.</summary>
		/// <param name="rowguid">PK value for InvSRDetail which data should be fetched into this InvSRDetail object</param>
		public InvSRDetailEntity(System.Guid rowguid):base("InvSRDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after the empty init, so it goes into freshly created fields.
			Rowguid = rowguid;
		}

		/// <summary>Initializes a new instance of the <see cref="InvSRDetailEntity"/> class.</summary>
		/// <param name="rowguid">PK value for InvSRDetail which data should be fetched into this InvSRDetail object</param>
		/// <param name="validator">The custom validator object for this InvSRDetailEntity</param>
		public InvSRDetailEntity(System.Guid rowguid, IValidator validator):base("InvSRDetailEntity")
		{
			InitClassEmpty(validator, null);
			// The validator is assigned during init, before the key is set.
			Rowguid = rowguid;
		}

		/// <summary> CTor</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The context object for the deserialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvSRDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A fresh rules dictionary is created because delegates are not carried through
			// serialization.
			_validationRules = new Dictionary<string, Func<string>>();
		
			// This must test the same condition as GetObjectData. In Fast mode the related
			// entities are never written, so they must not be read back either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription to each
					// restored related entity is made again here.
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accountMaster1 = (AccountMasterEntity)info.GetValue("_accountMaster1", typeof(AccountMasterEntity));
				if(_accountMaster1!=null)
				{
					_accountMaster1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accountMaster2 = (AccountMasterEntity)info.GetValue("_accountMaster2", typeof(AccountMasterEntity));
				if(_accountMaster2!=null)
				{
					_accountMaster2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceType = (CrewServiceTypeEntity)info.GetValue("_crewServiceType", typeof(CrewServiceTypeEntity));
				if(_crewServiceType!=null)
				{
					_crewServiceType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
				if(_fNAttributeLookup!=null)
				{
					_fNAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fnattributeLookup_ = (FNAttributeLookupEntity)info.GetValue("_fnattributeLookup_", typeof(FNAttributeLookupEntity));
				if(_fnattributeLookup_!=null)
				{
					_fnattributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fnattributeLookup__ = (FNAttributeLookupEntity)info.GetValue("_fnattributeLookup__", typeof(FNAttributeLookupEntity));
				if(_fnattributeLookup__!=null)
				{
					_fnattributeLookup__.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRankCategory = (CrewRankCategoryEntity)info.GetValue("_crewRankCategory", typeof(CrewRankCategoryEntity));
				if(_crewRankCategory!=null)
				{
					_crewRankCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs after all related references are restored, so the base fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign-key field is set directly, the related object that no longer matches
			// is detached. The arguments signal the related side but leave the foreign-key field
			// alone, because it holds the value just set.
			switch((InvSRDetailFieldIndex)fieldIndex)
			{
				case InvSRDetailFieldIndex.ApAccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case InvSRDetailFieldIndex.ArAccId:
					DesetupSyncAccountMaster1(true, false);
					break;
				case InvSRDetailFieldIndex.CcaId:
					DesetupSyncCrewRankCategory(true, false);
					break;
				case InvSRDetailFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case InvSRDetailFieldIndex.FcsId:
					DesetupSyncCrewServiceType(true, false);
					break;
				case InvSRDetailFieldIndex.FnlCalBy:
					DesetupSyncFNAttributeLookup(true, false);
					break;
				case InvSRDetailFieldIndex.FnlCalType:
					DesetupSyncFnattributeLookup_(true, false);
					break;
				case InvSRDetailFieldIndex.FnlRateType:
					DesetupSyncFnattributeLookup__(true, false);
					break;
				case InvSRDetailFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				case InvSRDetailFieldIndex.RcAccId:
					DesetupSyncAccountMaster2(true, false);
					break;
				case InvSRDetailFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				// Fields that are not foreign keys fall through to the base handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set or mark as required</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The names must match the property names and the strings used in GetRelationsForField
			// and GetRelatedData. An unmatched name is passed to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "AccountMaster":
					AccountMaster = (AccountMasterEntity)entity;
					break;
				case "AccountMaster1":
					AccountMaster1 = (AccountMasterEntity)entity;
					break;
				case "AccountMaster2":
					AccountMaster2 = (AccountMasterEntity)entity;
					break;
				case "CrewServiceType":
					CrewServiceType = (CrewServiceTypeEntity)entity;
					break;
				case "FNAttributeLookup":
					FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				case "FnattributeLookup_":
					FnattributeLookup_ = (FNAttributeLookupEntity)entity;
					break;
				case "FnattributeLookup__":
					FnattributeLookup__ = (FNAttributeLookupEntity)entity;
					break;
				case "CrewRank":
					CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewRankCategory":
					CrewRankCategory = (CrewRankCategoryEntity)entity;
					break;
				case "Currency":
					Currency = (CurrencyEntity)entity;
					break;
				case "Nationality":
					Nationality = (NationalityEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the relations this entity has with the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations this entity has with the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relation collection with the relations the entity has with the fieldname specified. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The hierarchy for the entity fieldname specified</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Each known name yields exactly one relation. An unknown name gives an empty
			// collection, so callers that index [0] must pass a known name.
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(InvSRDetailEntity.Relations.AccountMasterEntityUsingApAccId);
					break;
				case "AccountMaster1":
					toReturn.Add(InvSRDetailEntity.Relations.AccountMasterEntityUsingArAccId);
					break;
				case "AccountMaster2":
					toReturn.Add(InvSRDetailEntity.Relations.AccountMasterEntityUsingRcAccId);
					break;
				case "CrewServiceType":
					toReturn.Add(InvSRDetailEntity.Relations.CrewServiceTypeEntityUsingFcsId);
					break;
				case "FNAttributeLookup":
					toReturn.Add(InvSRDetailEntity.Relations.FNAttributeLookupEntityUsingFnlCalBy);
					break;
				case "FnattributeLookup_":
					toReturn.Add(InvSRDetailEntity.Relations.FNAttributeLookupEntityUsingFnlCalType);
					break;
				case "FnattributeLookup__":
					toReturn.Add(InvSRDetailEntity.Relations.FNAttributeLookupEntityUsingFnlRateType);
					break;
				case "CrewRank":
					toReturn.Add(InvSRDetailEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewRankCategory":
					toReturn.Add(InvSRDetailEntity.Relations.CrewRankCategoryEntityUsingCcaId);
					break;
				case "Currency":
					toReturn.Add(InvSRDetailEntity.Relations.CurrencyEntityUsingCurId);
					break;
				case "Nationality":
					toReturn.Add(InvSRDetailEntity.Relations.NationalityEntityUsingNatId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether a one-way relation has been set which indicates the object isn't deletable</summary>
		/// <param name="propertyName">Name of the listening relation property, e.g. SalesOrderHeaderEntity.Customer</param>
		/// <returns>true if entity A (property name) is non deletable because of the one-way relationship, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are counted here, so the result always comes from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which name clashes with the entityname of the entity to set.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Prefetch results are attached through the sync setup, which also wires
			// property-changed handling. An unknown field name is ignored.
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "AccountMaster1":
					SetupSyncAccountMaster1(relatedEntity);
					break;
				case "AccountMaster2":
					SetupSyncAccountMaster2(relatedEntity);
					break;
				case "CrewServiceType":
					SetupSyncCrewServiceType(relatedEntity);
					break;
				case "FNAttributeLookup":
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
				case "FnattributeLookup_":
					SetupSyncFnattributeLookup_(relatedEntity);
					break;
				case "FnattributeLookup__":
					SetupSyncFnattributeLookup__(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewRankCategory":
					SetupSyncCrewRankCategory(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which name clashes with the entityname of the entity to set.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlinking does not signal back to the related side, and it resets the matching
			// foreign-key field. This is the reverse of the flags used when a foreign key changes.
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "AccountMaster1":
					DesetupSyncAccountMaster1(false, true);
					break;
				case "AccountMaster2":
					DesetupSyncAccountMaster2(false, true);
					break;
				case "CrewServiceType":
					DesetupSyncCrewServiceType(false, true);
					break;
				case "FNAttributeLookup":
					DesetupSyncFNAttributeLookup(false, true);
					break;
				case "FnattributeLookup_":
					DesetupSyncFnattributeLookup_(false, true);
					break;
				case "FnattributeLookup__":
					DesetupSyncFnattributeLookup__(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewRankCategory":
					DesetupSyncCrewRankCategory(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Collects the depending entities for the current entity. These are the entities which are dependent on the current entity and 
		/// have to be saved prior to the current entity.</summary>
		/// <returns>List with depending entities, which have to be saved first</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This is always empty, so nothing is saved ahead of this entity because of its
			// relations.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Collects the depentend entities for the current entity. These are the entities for which the foreign key fields are dependent on the current entity's primary key(s) fields
		/// for values.</summary>
		/// <returns>List with entities which are depentent on the current entity. These have to be saved after the current entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every related entity that is currently set is returned, in a fixed order. Unset ones
			// are left out.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_accountMaster1!=null)
			{
				toReturn.Add(_accountMaster1);
			}
			if(_accountMaster2!=null)
			{
				toReturn.Add(_accountMaster2);
			}
			if(_crewServiceType!=null)
			{
				toReturn.Add(_crewServiceType);
			}
			if(_fNAttributeLookup!=null)
			{
				toReturn.Add(_fNAttributeLookup);
			}
			if(_fnattributeLookup_!=null)
			{
				toReturn.Add(_fnattributeLookup_);
			}
			if(_fnattributeLookup__!=null)
			{
				toReturn.Add(_fnattributeLookup__);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewRankCategory!=null)
			{
				toReturn.Add(_crewRankCategory);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			return toReturn;
		}

		/// <summary> Collects the member entity collections. These are the entity collections (where the current entity is the parent in)</summary>
		/// <returns>List with all member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity holds no child collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info object to serialize into.</param>
		/// <param name="context">The context object for the serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities. They
				// come back as null after deserialization.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_accountMaster1", (!this.MarkedForDeletion?_accountMaster1:null));
				info.AddValue("_accountMaster2", (!this.MarkedForDeletion?_accountMaster2:null));
				info.AddValue("_crewServiceType", (!this.MarkedForDeletion?_crewServiceType:null));
				info.AddValue("_fNAttributeLookup", (!this.MarkedForDeletion?_fNAttributeLookup:null));
				info.AddValue("_fnattributeLookup_", (!this.MarkedForDeletion?_fnattributeLookup_:null));
				info.AddValue("_fnattributeLookup__", (!this.MarkedForDeletion?_fnattributeLookup__:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewRankCategory", (!this.MarkedForDeletion?_crewRankCategory:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
			}
			// The base data is written last, whatever the optimization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvSRDetailRelations().GetAllRelations();
		}

		/// <summary> Gets all related data objects, projected on a set of predicates which work on them</summary>
		/// <returns>A Dictionary which contains predicate collections for related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All eleven keys are always present. A related entity that is not set appears with a
			// null value.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("AccountMaster1", _accountMaster1);
			toReturn.Add("AccountMaster2", _accountMaster2);
			toReturn.Add("CrewServiceType", _crewServiceType);
			toReturn.Add("FNAttributeLookup", _fNAttributeLookup);
			toReturn.Add("FnattributeLookup_", _fnattributeLookup_);
			toReturn.Add("FnattributeLookup__", _fnattributeLookup__);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewRankCategory", _crewRankCategory);
			toReturn.Add("Currency", _currency);
			toReturn.Add("Nationality", _nationality);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataSource of this entity instance</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. A field added to the entity needs an entry
			// here, or FieldsCustomProperties has no key for it.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdhocDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApAccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArAccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Attribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlCalBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlCalType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlDescAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlRateType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActMonDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsrHfmc1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsrHfmc3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemRate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemRateMx", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemUom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NoOfDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcAccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call still needs the current instance to detach it, so the field is cleared
			// only afterwards.
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.AccountMasterEntityUsingApAccIdStatic, true, signalRelatedEntity, "InvSRDetails", resetFKFields, new int[] { (int)InvSRDetailFieldIndex.ApAccId } );		
			_accountMaster = null;
		}
		
		/// <summary> Setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Assigning the instance already held does nothing. A different one first detaches the
			// old instance and resets its foreign key, then syncs the new one.
			if(_accountMaster!=relatedEntity)
			{		
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				// The empty array means no related-entity fields are mirrored into this entity.
				base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.AccountMasterEntityUsingApAccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _accountMaster has changed.</summary>
		private void OnAccountMasterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the related account is mirrored, so every change is ignored.
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncAccountMaster1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The "InvSrdetails1" name is the collection on the account that holds this entity. It
			// keeps this relation apart from the other two account relations.
			base.PerformDesetupSyncRelatedEntity( _accountMaster1, new PropertyChangedEventHandler( OnAccountMaster1PropertyChanged ), "AccountMaster1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.AccountMasterEntityUsingArAccIdStatic, true, signalRelatedEntity, "InvSrdetails1", resetFKFields, new int[] { (int)InvSRDetailFieldIndex.ArAccId } );		
			_accountMaster1 = null;
		}
		
		/// <summary> Setups the sync logic for member _accountMaster1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster1(IEntityCore relatedEntity)
		{
			if(_accountMaster1!=relatedEntity)
			{		
				DesetupSyncAccountMaster1(true, true);
				_accountMaster1 = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster1, new PropertyChangedEventHandler( OnAccountMaster1PropertyChanged ), "AccountMaster1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.AccountMasterEntityUsingArAccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _accountMaster1 has changed.</summary>
		private void OnAccountMaster1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncAccountMaster2(bool signalRelatedEntity, bool resetFKFields)
		{
			// "InvSrdetails2" separates the RcAccId relation from the ApAccId and ArAccId
			// relations on the same account type.
			base.PerformDesetupSyncRelatedEntity( _accountMaster2, new PropertyChangedEventHandler( OnAccountMaster2PropertyChanged ), "AccountMaster2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.AccountMasterEntityUsingRcAccIdStatic, true, signalRelatedEntity, "InvSrdetails2", resetFKFields, new int[] { (int)InvSRDetailFieldIndex.RcAccId } );		
			_accountMaster2 = null;
		}
		
		/// <summary> Setups the sync logic for member _accountMaster2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster2(IEntityCore relatedEntity)
		{
			if(_accountMaster2!=relatedEntity)
			{		
				DesetupSyncAccountMaster2(true, true);
				_accountMaster2 = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster2, new PropertyChangedEventHandler( OnAccountMaster2PropertyChanged ), "AccountMaster2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.AccountMasterEntityUsingRcAccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _accountMaster2 has changed.</summary>
		private void OnAccountMaster2PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncCrewServiceType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceType, new PropertyChangedEventHandler( OnCrewServiceTypePropertyChanged ), "CrewServiceType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.CrewServiceTypeEntityUsingFcsIdStatic, true, signalRelatedEntity, "InvSRDetails", resetFKFields, new int[] { (int)InvSRDetailFieldIndex.FcsId } );		
			_crewServiceType = null;
		}
		
		/// <summary> Setups the sync logic for member _crewServiceType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceType(IEntityCore relatedEntity)
		{
			if(_crewServiceType!=relatedEntity)
			{		
				DesetupSyncCrewServiceType(true, true);
				_crewServiceType = (CrewServiceTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceType, new PropertyChangedEventHandler( OnCrewServiceTypePropertyChanged ), "CrewServiceType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.CrewServiceTypeEntityUsingFcsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _crewServiceType has changed.</summary>
		private void OnCrewServiceTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.FNAttributeLookupEntityUsingFnlCalByStatic, true, signalRelatedEntity, "InvSRDetails", resetFKFields, new int[] { (int)InvSRDetailFieldIndex.FnlCalBy } );		
			_fNAttributeLookup = null;
		}
		
		/// <summary> Setups the sync logic for member _fNAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNAttributeLookup(IEntityCore relatedEntity)
		{
			if(_fNAttributeLookup!=relatedEntity)
			{		
				DesetupSyncFNAttributeLookup(true, true);
				_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.FNAttributeLookupEntityUsingFnlCalByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _fNAttributeLookup has changed.</summary>
		private void OnFNAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncFnattributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The three lookup relations each use their own name on the related side:
			// "InvSRDetails", "InvSrdetails_" and "InvSrdetails__".
			base.PerformDesetupSyncRelatedEntity( _fnattributeLookup_, new PropertyChangedEventHandler( OnFnattributeLookup_PropertyChanged ), "FnattributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.FNAttributeLookupEntityUsingFnlCalTypeStatic, true, signalRelatedEntity, "InvSrdetails_", resetFKFields, new int[] { (int)InvSRDetailFieldIndex.FnlCalType } );		
			_fnattributeLookup_ = null;
		}
		
		/// <summary> Setups the sync logic for member _fnattributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnattributeLookup_(IEntityCore relatedEntity)
		{
			if(_fnattributeLookup_!=relatedEntity)
			{		
				DesetupSyncFnattributeLookup_(true, true);
				_fnattributeLookup_ = (FNAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fnattributeLookup_, new PropertyChangedEventHandler( OnFnattributeLookup_PropertyChanged ), "FnattributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.FNAttributeLookupEntityUsingFnlCalTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _fnattributeLookup_ has changed.</summary>
		private void OnFnattributeLookup_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncFnattributeLookup__(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fnattributeLookup__, new PropertyChangedEventHandler( OnFnattributeLookup__PropertyChanged ), "FnattributeLookup__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.FNAttributeLookupEntityUsingFnlRateTypeStatic, true, signalRelatedEntity, "InvSrdetails__", resetFKFields, new int[] { (int)InvSRDetailFieldIndex.FnlRateType } );		
			_fnattributeLookup__ = null;
		}
		
		/// <summary> Setups the sync logic for member _fnattributeLookup__</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnattributeLookup__(IEntityCore relatedEntity)
		{
			if(_fnattributeLookup__!=relatedEntity)
			{		
				DesetupSyncFnattributeLookup__(true, true);
				_fnattributeLookup__ = (FNAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fnattributeLookup__, new PropertyChangedEventHandler( OnFnattributeLookup__PropertyChanged ), "FnattributeLookup__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.FNAttributeLookupEntityUsingFnlRateTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _fnattributeLookup__ has changed.</summary>
		private void OnFnattributeLookup__PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "InvSRDetails", resetFKFields, new int[] { (int)InvSRDetailFieldIndex.RnkId } );		
			_crewRank = null;
		}
		
		/// <summary> Setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _crewRank has changed.</summary>
		private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncCrewRankCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, signalRelatedEntity, "InvSRDetails", resetFKFields, new int[] { (int)InvSRDetailFieldIndex.CcaId } );		
			_crewRankCategory = null;
		}
		
		/// <summary> Setups the sync logic for member _crewRankCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankCategory(IEntityCore relatedEntity)
		{
			if(_crewRankCategory!=relatedEntity)
			{		
				DesetupSyncCrewRankCategory(true, true);
				_crewRankCategory = (CrewRankCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _crewRankCategory has changed.</summary>
		private void OnCrewRankCategoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "InvSRDetails", resetFKFields, new int[] { (int)InvSRDetailFieldIndex.CurId } );		
			_currency = null;
		}
		
		/// <summary> Setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{		
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _currency has changed.</summary>
		private void OnCurrencyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "InvSRDetails", resetFKFields, new int[] { (int)InvSRDetailFieldIndex.NatId } );		
			_nationality = null;
		}
		
		/// <summary> Setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality!=relatedEntity)
			{		
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvSRDetailRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _nationality has changed.</summary>
		private void OnNationalityPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvSRDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. Only when none are given is a new empty set
			// created.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// OnInitialized runs after the fields, validator and members are all in place.
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvSRDetailRelations Relations
		{
			// A new relations object is built on every access.
			get { return new InvSRDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			// The [0] index relies on GetRelationsForField returning one relation for
			// "AccountMaster". Renaming the case there breaks this getter.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity via ArAccId.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity via RcAccId.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster2
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceTypeEntity, 0, null, null, null, null, "CrewServiceType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNAttributeLookup' for this entity via FnlCalBy.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNAttributeLookup' for this entity via FnlCalType.</summary>
		public static IPrefetchPathElement2 PrefetchPathFnattributeLookup_
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("FnattributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FnattributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNAttributeLookup' for this entity via FnlRateType.</summary>
		public static IPrefetchPathElement2 PrefetchPathFnattributeLookup__
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("FnattributeLookup__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FnattributeLookup__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRankCategory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankCategory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, 0, null, null, null, null, "CrewRankCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Currency' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Nationality' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable for use by the DataSource of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvSRDetailEntity.CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the fields custom properties hashtable for use by the DataSource of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvSRDetailEntity.FieldsCustomProperties; }
		}

				
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve the related AccountMaster entity via ApAccId.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The current ApAccId is captured when the bucket is built. A null key compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ApAccId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve the related AccountMaster entity via ArAccId.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.ArAccId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve the related AccountMaster entity via RcAccId.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.RcAccId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve the related CrewServiceType entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceTypeFields.FcsId, null, ComparisonOperator.Equal, this.FcsId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve the related FNAttributeLookup entity via FnlCalBy.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNAttributeLookupFields.FnlId, null, ComparisonOperator.Equal, this.FnlCalBy));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve the related FNAttributeLookup entity via FnlCalType.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFnattributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNAttributeLookupFields.FnlId, null, ComparisonOperator.Equal, this.FnlCalType));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve the related FNAttributeLookup entity via FnlRateType.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFnattributeLookup__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNAttributeLookupFields.FnlId, null, ComparisonOperator.Equal, this.FnlRateType));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve the related CrewRank entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve the related CrewRankCategory entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankCategoryFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve the related Currency entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve the related Nationality entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return bucket;
		}


		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns>
		/// Created IEntityFactory2 instance.
		/// </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, not a new instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory));
		}


		/// <summary>Adds the member collections to the queue for transacted saving.</summary>
		/// <param name="collectionsQueue">The queue to fill with the member collections</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the queue for transacted saving.</summary>
		/// <param name="collectionsQueue">The queue to read the member collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Performs determination if this entity has populated member collections, for derived entity classes.</summary>
		/// <returns>true if a member collection is populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This entity adds no collections of its own, so the answer comes from the base class.
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for transacted saving.</summary>
		/// <param name="collectionsQueue">The queue to fill with all populated collections</param>
		/// <param name="requiredQueue">The corresponding required queue to collectionsQueue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#region Class Property Declarations






		/// <summary>Gets or sets the AdhocDesc field. </summary>
		public virtual System.String AdhocDesc
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.AdhocDesc, true); }
			// Setting a foreign-key field such as ApAccId goes through
			// PerformDesyncSetupFKFieldChange, which detaches any related object that no longer
			// matches.
			set	{ SetValue((int)InvSRDetailFieldIndex.AdhocDesc, value); }
		}

		/// <summary>Gets or sets the ApAccId field. </summary>
		public virtual System.String ApAccId
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.ApAccId, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.ApAccId, value); }
		}

		/// <summary>Gets or sets the ArAccId field. </summary>
		public virtual System.String ArAccId
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.ArAccId, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.ArAccId, value); }
		}

		/// <summary>Gets or sets the Attribute field. </summary>
		public virtual System.Int32 Attribute
		{
			get { return (System.Int32)GetValue((int)InvSRDetailFieldIndex.Attribute, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.Attribute, value); }
		}

		/// <summary>Gets or sets the CcaId field. </summary>
		public virtual System.String CcaId
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.CcaId, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.CcaId, value); }
		}

		/// <summary>Gets or sets the CurId field. </summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.CurId, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.CurId, value); }
		}

		/// <summary>Gets or sets the FcsId field. </summary>
		public virtual System.String FcsId
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.FcsId, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.FcsId, value); }
		}

		/// <summary>Gets or sets the FnlCalBy field. </summary>
		public virtual System.String FnlCalBy
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.FnlCalBy, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.FnlCalBy, value); }
		}

		/// <summary>Gets or sets the FnlCalType field. </summary>
		public virtual System.String FnlCalType
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.FnlCalType, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.FnlCalType, value); }
		}

		/// <summary>Gets or sets the FnlDescAttribute field. </summary>
		public virtual Nullable<System.Int32> FnlDescAttribute
		{
			get { return (Nullable<System.Int32>)GetValue((int)InvSRDetailFieldIndex.FnlDescAttribute, false); }
			set	{ SetValue((int)InvSRDetailFieldIndex.FnlDescAttribute, value); }
		}

		/// <summary>Gets or sets the FnlRateType field. </summary>
		public virtual System.String FnlRateType
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.FnlRateType, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.FnlRateType, value); }
		}

		/// <summary>Gets or sets the IndRank field. </summary>
		public virtual System.String IndRank
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.IndRank, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.IndRank, value); }
		}

		/// <summary>Gets or sets the IsActMonDays field. </summary>
		public virtual Nullable<System.Boolean> IsActMonDays
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InvSRDetailFieldIndex.IsActMonDays, false); }
			set	{ SetValue((int)InvSRDetailFieldIndex.IsActMonDays, value); }
		}

		/// <summary>Gets or sets the IsrHfmc1 field. </summary>
		public virtual System.String IsrHfmc1
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.IsrHfmc1, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.IsrHfmc1, value); }
		}

		/// <summary>Gets or sets the IsrHfmc3 field. </summary>
		public virtual System.String IsrHfmc3
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.IsrHfmc3, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.IsrHfmc3, value); }
		}

		/// <summary>Gets or sets the IsrId field. </summary>
		public virtual System.String IsrId
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.IsrId, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.IsrId, value); }
		}

		/// <summary>Gets or sets the LineItemRate field. </summary>
		public virtual System.Decimal LineItemRate
		{
			get { return (System.Decimal)GetValue((int)InvSRDetailFieldIndex.LineItemRate, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.LineItemRate, value); }
		}

		/// <summary>Gets or sets the LineItemRateMx field. </summary>
		public virtual System.Decimal LineItemRateMx
		{
			get { return (System.Decimal)GetValue((int)InvSRDetailFieldIndex.LineItemRateMx, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.LineItemRateMx, value); }
		}

		/// <summary>Gets or sets the LineItemUom field. </summary>
		public virtual System.String LineItemUom
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.LineItemUom, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.LineItemUom, value); }
		}

		/// <summary>Gets or sets the NatId field. </summary>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.NatId, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.NatId, value); }
		}

		/// <summary>Gets or sets the NoOfDays field. </summary>
		public virtual Nullable<System.Int32> NoOfDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)InvSRDetailFieldIndex.NoOfDays, false); }
			set	{ SetValue((int)InvSRDetailFieldIndex.NoOfDays, value); }
		}

		/// <summary>Gets or sets the RcAccId field. </summary>
		public virtual System.String RcAccId
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.RcAccId, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.RcAccId, value); }
		}

		/// <summary>Gets or sets the RnkId field. </summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)InvSRDetailFieldIndex.RnkId, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.RnkId, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvSRDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvSRDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the related entity of type 'AccountMasterEntity' referenced by ApAccId.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get
			{
				return _accountMaster;
			}

			set
			{
				// During deserialization the link is wired directly, without the navigator that
				// would update the other side. That side is rebuilt by its own deserialization.
				if(base.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					// The first string is the collection name on the related entity and must match
					// the name used in the matching Desetup call.
					SetSingleRelatedEntityNavigator(value, "InvSRDetails", "AccountMaster", _accountMaster, true);
				}
			} 
		}

		/// <summary>Gets / sets the related entity of type 'AccountMasterEntity' referenced by ArAccId.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster1
		{
			get
			{
				return _accountMaster1;
			}

			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncAccountMaster1(value);
				}
				else
				{
					// "InvSrdetails1" must stay in step with DesetupSyncAccountMaster1, or
					// unlinking and relinking use different collections.
					SetSingleRelatedEntityNavigator(value, "InvSrdetails1", "AccountMaster1", _accountMaster1, true);
				}
			} 
		}

		/// <summary>Gets / sets the related entity of type 'AccountMasterEntity' referenced by RcAccId.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster2
		{
			get
			{
				return _accountMaster2;
			}

			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncAccountMaster2(value);
				}
				else
				{
					// "InvSrdetails2" must stay in step with DesetupSyncAccountMaster2.
					SetSingleRelatedEntityNavigator(value, "InvSrdetails2", "AccountMaster2", _accountMaster2, true);
				}
			} 
		}

		/// <summary>Gets / sets the related entity of type 'CrewServiceTypeEntity' referenced by FcsId.</summary>
		[Browsable(false)]
		public virtual CrewServiceTypeEntity CrewServiceType
		{
			get
			{
				return _crewServiceType;
			}

			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewServiceType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvSRDetails", "CrewServiceType", _crewServiceType, true);
				}
			} 
		}

		/// <summary>Gets / sets the related entity of type 'FNAttributeLookupEntity' referenced by FnlCalBy.</summary>
		[Browsable(false)]
		public virtual FNAttributeLookupEntity FNAttributeLookup
		{
			get
			{
				return _fNAttributeLookup;
			}

			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncFNAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvSRDetails", "FNAttributeLookup", _fNAttributeLookup, true);
				}
			} 
		}

		/// <summary>Gets / sets the related entity of type 'FNAttributeLookupEntity' referenced by FnlCalType.</summary>
		[Browsable(false)]
		public virtual FNAttributeLookupEntity FnattributeLookup_
		{
			get
			{
				return _fnattributeLookup_;
			}

			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncFnattributeLookup_(value);
				}
				else
				{
					// "InvSrdetails_" must match DesetupSyncFnattributeLookup_.
					SetSingleRelatedEntityNavigator(value, "InvSrdetails_", "FnattributeLookup_", _fnattributeLookup_, true);
				}
			} 
		}

		/// <summary>Gets / sets the related entity of type 'FNAttributeLookupEntity' referenced by FnlRateType.</summary>
		[Browsable(false)]
		public virtual FNAttributeLookupEntity FnattributeLookup__
		{
			get
			{
				return _fnattributeLookup__;
			}

			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncFnattributeLookup__(value);
				}
				else
				{
					// "InvSrdetails__" must match DesetupSyncFnattributeLookup__.
					SetSingleRelatedEntityNavigator(value, "InvSrdetails__", "FnattributeLookup__", _fnattributeLookup__, true);
				}
			} 
		}

		/// <summary>Gets / sets the related entity of type 'CrewRankEntity' referenced by RnkId.</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get
			{
				return _crewRank;
			}

			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvSRDetails", "CrewRank", _crewRank, true);
				}
			} 
		}

		/// <summary>Gets / sets the related entity of type 'CrewRankCategoryEntity' referenced by CcaId.</summary>
		[Browsable(false)]
		public virtual CrewRankCategoryEntity CrewRankCategory
		{
			get
			{
				return _crewRankCategory;
			}

			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewRankCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvSRDetails", "CrewRankCategory", _crewRankCategory, true);
				}
			} 
		}

		/// <summary>Gets / sets the related entity of type 'CurrencyEntity' referenced by CurId.</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get
			{
				return _currency;
			}

			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvSRDetails", "Currency", _currency, true);
				}
			} 
		}

		/// <summary>Gets / sets the related entity of type 'NationalityEntity' referenced by NatId.</summary>
		[Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get
			{
				return _nationality;
			}

			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvSRDetails", "Nationality", _nationality, true);
				}
			} 
		}

		#endregion

		#region Custom Property Hashtables Setup

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static InvSRDetailEntity()
		{
			// The static constructor runs before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}

		#endregion


		#region Custom Entity methods

		/// <summary> Gets the inheritance type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is in no inheritance hierarchy, which matches LLBLGenProIsSubType being
			// false.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if this entity is a subetype in an inheritance structure, hence has a supertype associated (is in a hierarchy of type TargetPerEntityHierarchy or TargetPerEntity)</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity; } }

		/// <summary>Called when the entity has been fully initialized.</summary>
		protected override void OnInitialized()
		{
			// The base must run first, because it completes initialization the base class depends
			// on.
			base.OnInitialized();


		}

		#endregion

		#region Included code

		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the value actually changes. Setting the same value
		/// twice raises nothing.
		/// </summary>
		public bool IsValidEntity { 
			get { return _isValid; } 
			set { if (_isValid != value)
				{ _isValid = value; if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);  } } }

		private bool _isValid;

        /// <summary>
        /// Runs the validation rules, records an error per failing field and sets IsValidEntity.
        /// </summary>
        /// <returns>true if the entity has no field errors, otherwise false.</returns>
        public bool ValidateThis()
        {
            // Each rule is keyed by field name and returns an error text. A null or empty text
            // means the field passes and nothing is recorded for it.
            foreach (var fieldRule in _validationRules)
            {
                var result = fieldRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The error is stored against the rule's field name. The change notification
                    // tells bound views that the field now carries an error.
                    SetEntityFieldError(fieldRule.Key, result, false);
                    OnPropertyChanged(fieldRule.Key);
                }
            }

            // Validity is judged from every error recorded on the entity, not only from rules run
            // in this pass. Errors added through SetRelatedEntityFieldError also make the entity
            // invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped. Created fields are set only on a new entity. Updated
        /// fields are set on every save.
        /// </summary>
        private void SetAuditFields()
        {
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Every field is scanned on each save. Names that match none of the suffixes are left
            // untouched.
            foreach (var fieldname in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field unchanged rather than clearing it.
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // This is local server time, not UTC.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                // This runs for new entities as well, so a new row gets the same user and time in
                // both its created and updated fields.
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }

            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Order matters here. Audit fields are stamped before validation, so rules see the stamped
        /// values. Keys are generated only after validation passes, so a save that throws never
        /// gets a key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set, the created and updated fields keep whatever values the
            // caller put there.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed validation stops the save by throwing. Nothing after this point runs for an
            // invalid entity.
            if (!ValidateThis())
            {
                StringBuilder message = new StringBuilder();

                // Each field error goes on its own line after the fixed lead text. With two
                // failing fields the message has the lead line, then two error lines.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
                    {
                        message.Append(Environment.NewLine);
                        message.Append(item.Value);
                    }
                }

                // The entity is passed to the exception so callers can read its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary-key field of type
            // string whose value is still null. A key the caller has already set is never
            // overwritten. A Guid key such as Rowguid does not take this branch.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved only when a key is actually needed.
                            IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var keyvalue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = keyvalue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This lets callers record an error for a field the rules here do not check, such as one
        /// on a related entity. The error then counts in the next ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

		#region Custom Entity MemberNames
		/// <summary>Member names class, which contains specialized subclasses for this Entity (and its subtypes). Each subclass contains the property name string constants for that entity itself and all ancestors it inherits from. This class can be used for (e.g.) field name resolving, e.g. used in filter definitions</summary>
		public static class MemberNames
		{
			/// <summary>AccountMaster member name. This is especially usable for field names of related entities when defining a filter on a query.</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>AccountMaster1 member name. This is especially usable for field names of related entities when defining a filter on a query.</summary>
			public static readonly string AccountMaster1 = "AccountMaster1";
			/// <summary>AccountMaster2 member name. This is especially usable for field names of related entities when defining a filter on a query.</summary>
			public static readonly string AccountMaster2 = "AccountMaster2";
			/// <summary>CrewServiceType member name. This is especially usable for field names of related entities when defining a filter on a query.</summary>
			public static readonly string CrewServiceType = "CrewServiceType";
			/// <summary>FNAttributeLookup member name. This is especially usable for field names of related entities when defining a filter on a query.</summary>
			public static readonly string FNAttributeLookup = "FNAttributeLookup";
			/// <summary>FnattributeLookup_ member name. This is especially usable for field names of related entities when defining a filter on a query.</summary>
			public static readonly string FnattributeLookup_ = "FnattributeLookup_";
			/// <summary>FnattributeLookup__ member name. This is especially usable for field names of related entities when defining a filter on a query.</summary>
			public static readonly string FnattributeLookup__ = "FnattributeLookup__";
			/// <summary>CrewRank member name. This is especially usable for field names of related entities when defining a filter on a query.</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>CrewRankCategory member name. This is especially usable for field names of related entities when defining a filter on a query.</summary>
			public static readonly string CrewRankCategory = "CrewRankCategory";
			/// <summary>Currency member name. This is especially usable for field names of related entities when defining a filter on a query.</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Nationality member name. This is especially usable for field names of related entities when defining a filter on a query.</summary>
			public static readonly string Nationality = "Nationality";
		}
		#endregion
	}
}
