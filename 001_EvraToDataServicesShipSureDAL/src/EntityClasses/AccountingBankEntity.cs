///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AccountingBank'.<br/><br/></summary>
	[Serializable]
	public class AccountingBankEntity : CommonEntityBase
	{
		private AcccompanyEntity _acccompany;
		private AccountMasterEntity _accountMaster;
		private BankDetailEntity _bankDetail;
		/// <summary>
		/// Starts empty and nothing here adds to it, so ValidateThis checks only errors already
		/// recorded unless rules are added elsewhere.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		static Dictionary<string, string> _customProperties;
		static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static AccountingBankEntity()
		{
			// Fills the static tables once per type before any instance exists, so the custom
			// property getters never return null.
			SetupCustomPropertyHashtables();
		}


		/// <summary>CTor</summary>
		public AccountingBankEntity():base("AccountingBankEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fields object will be set on this entity as its fields. The fields object is stored in the entity, and will be disposed when this entity is disposed.</param>
		public AccountingBankEntity(IEntityFields2 fields):base("AccountingBankEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AccountingBankEntity</param>
		public AccountingBankEntity(IValidator validator):base("AccountingBankEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="acbId">PK value for AccountingBank which data should be fetched into this AccountingBank object</param>
		public AccountingBankEntity(System.String acbId):base("AccountingBankEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing in this constructor loads data for it.
			this.AcbId = acbId;
		}

		/// <summary> CTor</summary>
		/// <param name="acbId">PK value for AccountingBank which data should be fetched into this AccountingBank object</param>
		/// <param name="validator">The custom validator object for this AccountingBankEntity</param>
		public AccountingBankEntity(System.String acbId, IValidator validator):base("AccountingBankEntity")
		{
			InitClassEmpty(validator, null);
			this.AcbId = acbId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AccountingBankEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Readonly fields are not restored by deserialization, so the rule dictionary is
			// recreated here so it is never null.
			this._validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so nothing is
			// read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(this._acccompany!=null)
				{
					// Re-attaches the handler after deserialization, because event subscriptions
					// are not part of the serialized data.
					this._acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(this._accountMaster!=null)
				{
					this._accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._bankDetail = (BankDetailEntity)info.GetValue("_bankDetail", typeof(BankDetailEntity));
				if(this._bankDetail!=null)
				{
					this._bankDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after the navigators are restored, so fixup sees the related entities.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been set. It will remove the current entity, if any, set for the navigator identified by the passed fieldIndex</summary>
		/// <remarks>Is called when a foreignkey field is set. </remarks>
		/// <param name="fieldIndex">Index of the field above which was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the navigator that points to the old related
			// entity, so the field and the navigator cannot disagree.
			switch((AccountingBankFieldIndex)fieldIndex)
			{
				case AccountingBankFieldIndex.AccId:
					// The related entity is signalled, but the foreign key fields are not reset,
					// because the field has just been given its new value.
					DesetupSyncAccountMaster(true, false);
					break;
				case AccountingBankFieldIndex.BadId:
					DesetupSyncBankDetail(true, false);
					break;
				case AccountingBankFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		

		/// <summary>Sets a related entity of this entity to the property specified with the propertyName. Used for setting relations based on RelatedEntityProperties</summary>
		/// <param name="propertyName">Name of the property to set the related entity to</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "BankDetail":
					this.BankDetail = (BankDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}		
		
		/// <summary>DAO Helper method which is able to return relation instances which aren't available as direct properties. It will return the set RelationCollection for fieldName</summary>		
		/// <param name="fieldName">Name of the field mapped onto the relation for which the RelationCollection object should be returned.</param>
		/// <returns>The RelationCollection object set for the relation to which fieldName maps to</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>DAO Helper method which is able to return relation instances which aren't available as direct properties. It will return the set RelationCollection for fieldName</summary>		
		/// <param name="fieldName">Name of the field mapped onto the relation for which the RelationCollection object should be returned.</param>
		/// <returns>The RelationCollection object set for the relation to which fieldName maps to</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(AccountingBankEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				case "AccountMaster":
					toReturn.Add(AccountingBankEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "BankDetail":
					toReturn.Add(AccountingBankEntity.Relations.BankDetailEntityUsingBadId);
					break;
			}
			return toReturn;
		}
		

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any one way relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity
		/// has any relation which is one-way.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity has no one-way relations of its own, so the answer always comes from the
			// base class.
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the passed in entity is null, it will clear the relation.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field which is mapped onto the fieldname for the related entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "BankDetail":
					SetupSyncBankDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the passed in entity is null, it will clear the relation.  If the passed in entity is null, it will clear the relation.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity. If this parameter is null, all entities related to the field mapped by ourFieldName are unset.</param>
		/// <param name="fieldName">Name of field mapped onto the related entity to reset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the related entity it has to unset a many-to-one relation, otherwise it will signal it has to unset a 
		/// one-to-one or a many-on-to-many relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Acccompany":
					// Called when the related side removes the link. It clears the foreign key
					// field but does not signal back, which would recurse.
					DesetupSyncAcccompany(false, true);
					break;
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "BankDetail":
					DesetupSyncBankDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Determines which entities (one or more), directly depend on this entity, and returns them</summary>
		/// <returns>Entities which directly depend on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Determines which entities (one or more) this entity directly depends on, and returns them</summary>
		/// <returns>Entities this entity directly depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are actually loaded are listed, so the save handles only
			// these as entities this one depends on.
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_bankDetail!=null)
			{
				toReturn.Add(_bankDetail);
			}
			return toReturn;
		}

		/// <summary>Determines which relations, this entity has to CollectionClasses, and returns them in a list.</summary>
		/// <returns>List with related collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Fills the SerializationInfo object passed in with serialization data for all in-memory entity fields and/or properties, including properties related to field mappings</summary>
		/// <remarks>Used by Silverlight RIA DomainService. Used to obtain data to send over to the other end of a WCF or .NET Remoting connection</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is sent without its related entities, so they do
				// not travel with a deleted record.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_bankDetail", (!this.MarkedForDeletion?_bankDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all related entities of type 'AcccompanyEntity'</summary>
		/// <returns>A set of all related 'AcccompanyEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on this entity's current CoyId. A null CoyId gives a compare against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}
		/// <summary>Returns all related entities of type 'AccountMasterEntity'</summary>
		/// <returns>A set of all related 'AccountMasterEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}
		/// <summary>Returns all related entities of type 'BankDetailEntity'</summary>
		/// <returns>A set of all related 'BankDetailEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBankDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BankDetailFields.BadId, null, ComparisonOperator.Equal, this.BadId));
			return bucket;
		}

		/// <summary>Returns a new relations object holding all relations of this entity with other entity classes.</summary>
		public static AccountingBankRelations Relations
		{
			// A new instance on every access.
			get	{ return new AccountingBankRelations(); }
		}

		/// <summary>Gets the CustomProperties for this entity type</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'AcccompanyEntity'.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for
			// "Acccompany". An unknown name returns an empty collection and would throw here.
			get	{ return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)AccountingBankEntity.GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingBankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'AccountMasterEntity'.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)AccountingBankEntity.GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingBankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'BankDetailEntity'.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBankDetail
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BankDetailEntityFactory))), (IEntityRelation)AccountingBankEntity.GetRelationsForField("BankDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingBankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, 0, null, null, null, null, "BankDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only usable in entity fetches.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string,string> CustomPropertiesOfType 
		{ 
			get { return AccountingBankEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only usable in entity fetches.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return AccountingBankEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type. </summary>
		/// <remarks>The data returned from here is also used during (de)serialization.</remarks>
		/// <remarks>Only useful in entity fetched</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}


		/// <summary> The AcbId property of the Entity AccountingBank<br/><br/></summary>
		/// <remarks> Mapped on  table field: "tblAccountingBank"."ACB_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 10, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AcbId
		{
			get { return (System.String)GetValue((int)AccountingBankFieldIndex.AcbId, true); }
			set	{ SetValue((int)AccountingBankFieldIndex.AcbId, value); }		}

		/// <summary> The AccId property of the Entity AccountingBank<br/><br/></summary>
		/// <remarks> Mapped on  table field: "tblAccountingBank"."ACC_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 10, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)AccountingBankFieldIndex.AccId, true); }
			set	{ SetValue((int)AccountingBankFieldIndex.AccId, value); }		}

		/// <summary> The BadId property of the Entity AccountingBank<br/><br/></summary>
		/// <remarks> Mapped on  table field: "tblAccountingBank"."BAD_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 10, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BadId
		{
			get { return (System.String)GetValue((int)AccountingBankFieldIndex.BadId, true); }
			set	{ SetValue((int)AccountingBankFieldIndex.BadId, value); }		}

		/// <summary> The CoyId property of the Entity AccountingBank<br/><br/></summary>
		/// <remarks> Mapped on  table field: "tblAccountingBank"."COY_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 10, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)AccountingBankFieldIndex.CoyId, true); }
			set	{ SetValue((int)AccountingBankFieldIndex.CoyId, value); }		}

		/// <summary> The Rowguid property of the Entity AccountingBank<br/><br/></summary>
		/// <remarks> Mapped on  table field: "tblAccountingBank"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AccountingBankFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AccountingBankFieldIndex.Rowguid, value); }		}


		/// <summary> Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// During deserialization the navigator is wired directly, without the full
				// navigator logic that would signal the other side and touch foreign key fields.
				if(IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// "AccountingBanks" names the property on the related entity that holds the
					// reverse side of this link.
					SetSingleRelatedEntityNavigator(value, "AccountingBanks", "Acccompany", _acccompany, true); 
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "AccountingBanks", "AccountMaster", _accountMaster, true); 
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'BankDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual BankDetailEntity BankDetail
		{
			get { return _bankDetail; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncBankDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "AccountingBanks", "BankDetail", _bankDetail, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingBankEntity; }
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AccountingBankEntityFactory));
		}
				
		/// <summary>Gets an array of all relations of this entity class.</summary>
		/// <returns>An array of all relations the entity has with other entities, or an empty array.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AccountingBankRelations().GetAllRelations();
		}
		/// <summary>Adds the related entities to the queue specified. This method has to be implemented in every entity class to be able to sync the in-memory entity graph with the
		/// database on save.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{				
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the related entities from the queue specified. This method has to be implemented in every entity class to be able to sync the in-memory entity graph with the
		/// database on save.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{			
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there is at least one member-entity collection with populated entities</summary>
		/// <returns>True if there is at least one filled collection in the member-entities</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return	base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the necessary queue's so all member entities which have to be saved can be saved</summary>
		/// <remarks>This method has to be implemented in every entity class to be able to sync the in-memory entity graph with the
		/// database on save.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{			
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	
		/// <summary> Infrastructure method used to access related entities. It returns all related entities which were fetched up till now, keyed by properties/member fields name.
		/// It is used by the generic framework and can be used for custom code. Keys of the returned dictionary are case-sensitive. </summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("BankDetail", _bankDetail);
			return toReturn;
		}
		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes the custom property hashtables for use by the DataBinding support
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an entry, even an empty one, so a lookup by field name finds
			// a dictionary.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountingBankRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "AccountingBanks", resetFKFields, new int[] { (int)AccountingBankFieldIndex.CoyId } );
			_acccompany = null;
		}
	
		/// <summary> setups the sync logic for member _acccompany </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. A different instance, or null, first
			// detaches the old one and resets its foreign key.
			if(_acccompany!=relatedEntity)
			{		
				// Detaching must come before the field is replaced, because the detach call works
				// on the current _acccompany.
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				// With null, nothing is attached, so the navigator stays cleared.
				this.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountingBankRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are used for the sync logic with related entity Acccompany</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAcccompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountingBankRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "AccountingBanks", resetFKFields, new int[] { (int)AccountingBankFieldIndex.AccId } );
			_accountMaster = null;
		}
	
		/// <summary> setups the sync logic for member _accountMaster </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			if(_accountMaster!=relatedEntity)
			{		
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountingBankRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are used for the sync logic with related entity AccountMaster</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _bankDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBankDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _bankDetail, new PropertyChangedEventHandler( OnBankDetailPropertyChanged ), "BankDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountingBankRelations.BankDetailEntityUsingBadIdStatic, true, signalRelatedEntity, "AccountingBanks", resetFKFields, new int[] { (int)AccountingBankFieldIndex.BadId } );
			_bankDetail = null;
		}
	
		/// <summary> setups the sync logic for member _bankDetail </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBankDetail(IEntityCore relatedEntity)
		{
			if(_bankDetail!=relatedEntity)
			{		
				DesetupSyncBankDetail(true, true);
				_bankDetail = (BankDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _bankDetail, new PropertyChangedEventHandler( OnBankDetailPropertyChanged ), "BankDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAccountingBankRelations.BankDetailEntityUsingBadIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are used for the sync logic with related entity BankDetail</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBankDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed by the caller are used as given. Otherwise a fresh, empty set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Must run after Fields and Validator are set, so injected members and the completion
			// hook see an initialized entity.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called after initialization, when the object is ready to user.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public static class MemberNames
		{
			public static readonly string Acccompany = @"Acccompany";
			public static readonly string AccountMaster = @"AccountMaster";
			public static readonly string BankDetail = @"BankDetail";
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome raise nothing.
				if(_isValid != value)
				{
					_isValid = value;
					this.ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Each rule returns an error text, or null/empty when it passes. Rules that pass do
			// not clear errors set earlier, so the result below also counts stale errors.
			foreach (KeyValuePair<string, Func<string>> entry in _validationRules)
			{
				string result = entry.Value.Invoke();
				if(!String.IsNullOrEmpty(result))
				{
					base.SetEntityFieldError(entry.Key, result, false);
					OnPropertyChanged(entry.Key);
				}
			}
			// Validity is read from the whole per-field error store, not only from this run's
			// rules. An entity with no rules and no errors is valid.
			this.IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Resolved from the service locator on each save, so a registered IContextUserService
			// must exist before saving, or the call fails.
			var ctx = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. An entity without such fields skips
			// this loop's work.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save. Updated fields are stamped on
				// every save, including the first.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// created by must be filled in
						if (ctx.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = ctx.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// created on must be filled in
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// updated by must be filled in
					if (ctx.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = ctx.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// updated on must be filled in
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the created/updated fields keep whatever values the
			// caller put in them.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//valide the entire object
			if (!this.ValidateThis())
			{
				var sbErrors = new System.Text.StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvpErrors in base.DataErrorInfoErrorsPerField)
					{
						sbErrors.Append(Environment.NewLine);
						sbErrors.Append(kvpErrors.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbErrors.ToString(), (IEntityCore)this);
			}

			// Runs after validation, so the rules in _validationRules see a new entity whose key
			// may still be null.
			if (this.IsNew)
			{
				// Keys are generated only for a single-column key. Composite keys are always left
				// to the caller.
				if (this.PrimaryKeyFields.Count == 1)
				{
					//attempt to auto generate a primary key if empty
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// Only a null key is filled in. An empty string or any preset value is
						// kept as it stands.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keygenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The key generator decides whether this entity uses its identifier
							// scheme. When it says no, the key stays null and the save goes ahead
							// with it.
							if (keygenerator.IsEvraToStandardIdentifier(this))
							{
								var puidVal = keygenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = puidVal;
							}
						}
					}
				}
			}


		}
		
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike ValidateThis, this records an error for any field name the caller passes, and
			// raises change notification so bound views refresh.
			this.SetEntityFieldError(fieldname, result, false);
			base.OnPropertyChanged(fieldname);
		}




	}
}
