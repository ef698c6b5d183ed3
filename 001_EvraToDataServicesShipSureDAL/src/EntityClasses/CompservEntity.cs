using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'Compserv'.</summary>
	[Serializable]
	public class CompservEntity : CommonEntityBase
	{
		#region Private Members
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		#region Properties and variables
		private CompanyEntity _company;
		private ComptypeEntity _comptype;
		private VettingCategoryEntity _vettingCategory;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		static CompservEntity()
		{
			// The static tables are built once per application domain, before any instance exists.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion


		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Class Constructors		
		/// <summary> Initializes a new instance of the <see cref="CompservEntity"/> class.</summary>
		public CompservEntity() : base("CompservEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CompservEntity"/> class using a IEntityFields2 object.</summary>
		/// <param name="fields">Fields object to use for this entity.</param>
		public CompservEntity(IEntityFields2 fields) : base("CompservEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CompservEntity"/> class using a IValidator.</summary>
		/// <param name="validator">Validator instance to use.</param>
		public CompservEntity(IValidator validator) : base("CompservEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary> Initializes a new instance of the <see cref="CompservEntity"/> class.</summary>
		/// <param name="cmpId">PK value for Compserv which data should be fetched into this Compserv object</param>
		/// <param name="cmtId">PK value for Compserv which data should be fetched into this Compserv object</param>
		public CompservEntity(System.String cmpId, System.String cmtId) : base("CompservEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key values only marks them on a new entity; nothing is fetched from
			// the database here.
			this.CmpId = cmpId;
			this.CmtId = cmtId;
		}

		/// <summary> Initializes a new instance of the <see cref="CompservEntity"/> class.</summary>
		/// <param name="cmpId">PK value for Compserv which data should be fetched into this Compserv object</param>
		/// <param name="cmtId">PK value for Compserv which data should be fetched into this Compserv object</param>
		/// <param name="validator">The custom validator object for this CompservEntity</param>
		public CompservEntity(System.String cmpId, System.String cmtId, IValidator validator) : base("CompservEntity")
		{
			InitClassEmpty(validator, null);
			this.CmpId = cmpId;
			this.CmtId = cmtId;
		}
		
		/// <summary>Private constructor for deserialization of the object, used during remoting when data is send over the wire.</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The context to deserialize from.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected CompservEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// This is reassigned here so that a deserialized entity always starts with an empty,
			// non-null rule set.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not read back at all, matching
			// GetObjectData, which does not write them in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(this._company!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription has to be
					// re-attached to each restored related entity.
					this._company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._comptype = (ComptypeEntity)info.GetValue("_comptype", typeof(ComptypeEntity));
				if(this._comptype!=null)
				{
					this._comptype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vettingCategory = (VettingCategoryEntity)info.GetValue("_vettingCategory", typeof(VettingCategoryEntity));
				if(this._vettingCategory!=null)
				{
					this._vettingCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorFinal
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the matching related object, which would
			// otherwise point at a row the key no longer names. The false resetFKFields argument
			// keeps the newly assigned key value.
			switch((CompservFieldIndex)fieldIndex)
			{
				case CompservFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case CompservFieldIndex.CmtId:
					DesetupSyncComptype(true, false);
					break;
				case CompservFieldIndex.VcId:
					DesetupSyncVettingCategory(true, false);
					break;
				default:
					break;
			}
			// The base call runs after the detach.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is an empty string, all references are set to null.</summary>
		/// <param name="propertyName">Name of the property which has to be set.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					// The cast throws InvalidCastException if the entity passed is not a
					// CompanyEntity.
					this.Company = (CompanyEntity)entity;
					break;
				case "Comptype":
					this.Comptype = (ComptypeEntity)entity;
					break;
				case "VettingCategory":
					this.VettingCategory = (VettingCategoryEntity)entity;
					break;
				default:
					// Unknown property names are passed on to OnSetRelatedEntityProperty; an empty
					// name is handled there as well.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the a single entity through straight relations for the entity represented by the field specified, if field points to a non existant PK field,
		/// it will return null.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relation object to the PK entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "Comptype":
					toReturn.Add(Relations.ComptypeEntityUsingCmtId);
					break;
				case "VettingCategory":
					toReturn.Add(Relations.VettingCategoryEntityUsingVcId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether on the related entity the save has to be done first.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the save should be done first, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Because typeOfRelation stays 0 for every property name, the decision always falls
			// through to the base class.
			int typeOfRelation = 0; 
			switch(propertyName)
			{
				default:
					break;
			}
			return(typeOfRelation > 0) ? (typeOfRelation==1) : base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which represents the entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Comptype":
					SetupSyncComptype(relatedEntity);
					break;
				case "VettingCategory":
					SetupSyncVettingCategory(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldname specified. Nulls out all related fields and removes the sync logic.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field which represents the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// In contrast to an FK change, unsetting a related entity also resets its FK field,
			// because resetFKFields is true.
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Comptype":
					DesetupSyncComptype(false, true);
					break;
				case "VettingCategory":
					DesetupSyncVettingCategory(false, true);
					break;
				default:
					break;
			}
		}
			
		/// <summary>Gets a list of all entities where this entity has a pointer to. This means these entities are depending on this entity.</summary>
		/// <returns>List of entities this entity is depending on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity holds a reference to this one, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which points to this entity. This means this entity is depending on these entities.</summary>
		/// <returns>List of entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The related entities listed here are the ones this entity depends on, so they must
			// be saved before this entity and null references are left out.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company != null)
			{
				toReturn.Add(_company);
			}
			if(_comptype != null)
			{
				toReturn.Add(_comptype);
			}
			if(_vettingCategory != null)
			{
				toReturn.Add(_vettingCategory);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This means every entity collection this
		/// entity has a relationship to.</summary>
		/// <returns>List with all Entity Collections this entity has a relationship to.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info object to serialize to.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
					// References are written as null when the entity is marked for deletion, so a
					// deleted entity does not carry its related graph across the wire.
					info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
					info.AddValue("_comptype", (!this.MarkedForDeletion?_comptype:null));
					info.AddValue("_vettingCategory", (!this.MarkedForDeletion?_vettingCategory:null));
			}



			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Returns a list of IEntityRelation objects containing all the relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CompservRelations().GetAllRelations();
		}


		/// <summary>Creates a filter to fetch the related entity of type 'CompanyEntity' using the relation 'Company'.</summary>
		/// <returns>IRelationPredicateBucket ready to be used.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches Company rows on the current CmpId; if CmpId is null the
			// comparison is made against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Creates a filter to fetch the related entity of type 'ComptypeEntity' using the relation 'Comptype'.</summary>
		/// <returns>IRelationPredicateBucket ready to be used.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoComptype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ComptypeFields.CmtId, null, ComparisonOperator.Equal, this.CmtId));
			return bucket;
		}

		/// <summary>Creates a filter to fetch the related entity of type 'VettingCategoryEntity' using the relation 'VettingCategory'.</summary>
		/// <returns>IRelationPredicateBucket ready to be used.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVettingCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VettingCategoryFields.VcId, null, ComparisonOperator.Equal, this.VcId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new entity objects of the type this factory is for.</summary>
		/// <returns>IEntityFactory object to create new entities with.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CompservEntityFactory));
		}
		/// <summary>Adds the member collections to queue specified for deep fetching.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collections from queue specified.</summary>
		/// <param name="collectionsQueue">The queue to get the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has member entity collections which have been populated.</summary>
		/// <returns>true if a member entity collection has been populated, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This entity has no member collections of its own, so only the base result counts.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member collections queue for recursive deletion. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in member variables and recursively.</summary>
		/// <returns>Hashtable with all the related data objects stored in member variables, recursively</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("Comptype", _comptype);
			toReturn.Add("VettingCategory", _vettingCategory);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
			
		}

		/// <summary>Initializes the custom properties hashtable.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so a lookup by any of the field names
			// listed below finds an entry rather than throwing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloseCancelBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloseCancelOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloseCancelReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsBlocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Remarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompservRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "Compservs", resetFKFields, new int[] { (int)CompservFieldIndex.CmpId } );
			// The field is cleared only after the framework has used the old reference to unhook
			// it.
			_company = null;
		}
				
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early. Without this check, the detach step
			// below would reset the FK field and unhook the event handler for no reason.
			if(_company == relatedEntity)
			{
				return;
			}
			// The previous related entity is detached, and its FK field reset, before the new one
			// is stored, so that at most one Company instance is synced at a time.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompservRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler which will be called when the related entity raises the PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments send by the sender</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	
		/// <summary>Removes the sync logic for member _comptype</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncComptype(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_comptype, new PropertyChangedEventHandler(OnComptypePropertyChanged), "Comptype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompservRelations.ComptypeEntityUsingCmtIdStatic, true, signalRelatedEntity, "Compservs", resetFKFields, new int[] { (int)CompservFieldIndex.CmtId } );
			_comptype = null;
		}
				
		/// <summary>setups the sync logic for member _comptype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncComptype(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so an unchanged reference does not
			// reset CmtId.
			if(_comptype == relatedEntity)
			{
				return;
			}
			// The old Comptype is detached and CmtId reset before the new instance is hooked up.
			DesetupSyncComptype(true, true);
			_comptype = (ComptypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _comptype, new PropertyChangedEventHandler( OnComptypePropertyChanged ), "Comptype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompservRelations.ComptypeEntityUsingCmtIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler which will be called when the related entity raises the PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments send by the sender</param>
		private void OnComptypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	
		/// <summary>Removes the sync logic for member _vettingCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVettingCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vettingCategory, new PropertyChangedEventHandler(OnVettingCategoryPropertyChanged), "VettingCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompservRelations.VettingCategoryEntityUsingVcIdStatic, true, signalRelatedEntity, "Compservs", resetFKFields, new int[] { (int)CompservFieldIndex.VcId } );
			_vettingCategory = null;
		}
				
		/// <summary>setups the sync logic for member _vettingCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVettingCategory(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so an unchanged reference does not
			// reset VcId.
			if(_vettingCategory == relatedEntity)
			{
				return;
			}
			// The old VettingCategory is detached and VcId reset before the new instance is hooked
			// up.
			DesetupSyncVettingCategory(true, true);
			_vettingCategory = (VettingCategoryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vettingCategory, new PropertyChangedEventHandler( OnVettingCategoryPropertyChanged ), "VettingCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompservRelations.VettingCategoryEntityUsingVcIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler which will be called when the related entity raises the PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments send by the sender</param>
		private void OnVettingCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CompservEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are created before the validator and members are set, because
			// InitClassMembers and later steps read the fields.
			OnInitializing();
			
			// Passing null fields gives a fresh, empty field set, as for a new entity.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}


		#region Custom Entity code

		/// <summary>Gets the relations object which contains the information about all relations the entity specified can have.</summary>
		/// <remarks>This is a suggested method to add to all generated entities because it offers a more findable
		/// thus more useable approach to getting to the relations object for this entity. It also allows customization</remarks>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompservRelations Relations
		{
			// Each call returns a new relations object, so the result need not be cached or
			// shared.
			get	{ return new CompservRelations(); }
		}
		
		/// <summary>Gets the custom properties hashtable which contains custom properties for the entity and for the fields.</summary>
		public static Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}

		/// <summary>Retrieves the related entity of type 'CompanyEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IPrefetchPathElement object which contains all the information to prefetch the related entity of type 'CompanyEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// Indexing with [0] relies on "Company" always mapping to exactly one relation in
			// GetRelationsForField.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompservEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Retrieves the related entity of type 'ComptypeEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IPrefetchPathElement object which contains all the information to prefetch the related entity of type 'ComptypeEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathComptype
		{
			// Indexing with [0] relies on "Comptype" always mapping to exactly one relation.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ComptypeEntityFactory))), (IEntityRelation)GetRelationsForField("Comptype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompservEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ComptypeEntity, 0, null, null, null, null, "Comptype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Retrieves the related entity of type 'VettingCategoryEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IPrefetchPathElement object which contains all the information to prefetch the related entity of type 'VettingCategoryEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathVettingCategory
		{
			// Indexing with [0] relies on "VettingCategory" always mapping to exactly one
			// relation.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VettingCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("VettingCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompservEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingCategoryEntity, 0, null, null, null, null, "VettingCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the custom properties hashtable which contains field names as key and custom properties for each field as value</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable which contains field names as key and a dictionary of custom properties for that field as value</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable which contains field names as key and a dictionary of custom properties for that field as value</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AddedBy property of the Entity Compserv.</summary>
		public virtual string AddedBy
		{
			get { return (string)GetValue((int)CompservFieldIndex.AddedBy, true); }
			set	{ SetValue((int)CompservFieldIndex.AddedBy, value);	}
		}

		/// <summary> The AddedOn property of the Entity Compserv.</summary>
		public virtual System.Nullable<System.DateTime> AddedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CompservFieldIndex.AddedOn, false); }
			set	{ SetValue((int)CompservFieldIndex.AddedOn, value);	}
		}

		/// <summary> The CloseCancelBy property of the Entity Compserv.</summary>
		public virtual string CloseCancelBy
		{
			get { return (string)GetValue((int)CompservFieldIndex.CloseCancelBy, true); }
			set	{ SetValue((int)CompservFieldIndex.CloseCancelBy, value);	}
		}

		/// <summary> The CloseCancelOn property of the Entity Compserv.</summary>
		public virtual System.Nullable<System.DateTime> CloseCancelOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CompservFieldIndex.CloseCancelOn, false); }
			set	{ SetValue((int)CompservFieldIndex.CloseCancelOn, value);	}
		}

		/// <summary> The CloseCancelReason property of the Entity Compserv.</summary>
		public virtual string CloseCancelReason
		{
			get { return (string)GetValue((int)CompservFieldIndex.CloseCancelReason, true); }
			set	{ SetValue((int)CompservFieldIndex.CloseCancelReason, value);	}
		}

		/// <summary> The CmpId property of the Entity Compserv.</summary>
		public virtual string CmpId
		{
			get { return (string)GetValue((int)CompservFieldIndex.CmpId, true); }
			set	{ SetValue((int)CompservFieldIndex.CmpId, value);	}
		}

		/// <summary> The CmsBlocked property of the Entity Compserv.</summary>
		public virtual System.Byte CmsBlocked
		{
			get { return (System.Byte)GetValue((int)CompservFieldIndex.CmsBlocked, true); }
			set	{ SetValue((int)CompservFieldIndex.CmsBlocked, value);	}
		}

		/// <summary> The CmsDeleted property of the Entity Compserv.</summary>
		public virtual System.Nullable<System.Boolean> CmsDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CompservFieldIndex.CmsDeleted, false); }
			set	{ SetValue((int)CompservFieldIndex.CmsDeleted, value);	}
		}

		/// <summary> The CmsId property of the Entity Compserv.</summary>
		public virtual string CmsId
		{
			get { return (string)GetValue((int)CompservFieldIndex.CmsId, true); }
			set	{ SetValue((int)CompservFieldIndex.CmsId, value);	}
		}

		/// <summary> The CmsUpdatedBy property of the Entity Compserv.</summary>
		public virtual string CmsUpdatedBy
		{
			get { return (string)GetValue((int)CompservFieldIndex.CmsUpdatedBy, true); }
			set	{ SetValue((int)CompservFieldIndex.CmsUpdatedBy, value);	}
		}

		/// <summary> The CmsUpdatedOn property of the Entity Compserv.</summary>
		public virtual System.DateTime CmsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CompservFieldIndex.CmsUpdatedOn, true); }
			set	{ SetValue((int)CompservFieldIndex.CmsUpdatedOn, value);	}
		}

		/// <summary> The CmtId property of the Entity Compserv.</summary>
		public virtual string CmtId
		{
			get { return (string)GetValue((int)CompservFieldIndex.CmtId, true); }
			set	{ SetValue((int)CompservFieldIndex.CmtId, value);	}
		}

		/// <summary> The EndDate property of the Entity Compserv.</summary>
		public virtual System.Nullable<System.DateTime> EndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CompservFieldIndex.EndDate, false); }
			set	{ SetValue((int)CompservFieldIndex.EndDate, value);	}
		}

		/// <summary> The Remarks property of the Entity Compserv.</summary>
		public virtual string Remarks
		{
			get { return (string)GetValue((int)CompservFieldIndex.Remarks, true); }
			set	{ SetValue((int)CompservFieldIndex.Remarks, value);	}
		}

		/// <summary> The Rowguid property of the Entity Compserv.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CompservFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CompservFieldIndex.Rowguid, value);	}
		}

		/// <summary> The StartDate property of the Entity Compserv.</summary>
		public virtual System.Nullable<System.DateTime> StartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CompservFieldIndex.StartDate, false); }
			set	{ SetValue((int)CompservFieldIndex.StartDate, value);	}
		}

		/// <summary> The Status property of the Entity Compserv.</summary>
		public virtual string Status
		{
			get { return (string)GetValue((int)CompservFieldIndex.Status, true); }
			set	{ SetValue((int)CompservFieldIndex.Status, value);	}
		}

		/// <summary> The VcId property of the Entity Compserv.</summary>
		public virtual string VcId
		{
			get { return (string)GetValue((int)CompservFieldIndex.VcId, true); }
			set	{ SetValue((int)CompservFieldIndex.VcId, value);	}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Represents the navigator which is mapped onto the association 'Compserv.Company - Compservs._Cmp_id (m:1)'</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get	{ return _company; }
			set
			{
				// While deserializing, the reference is hooked up locally without signalling the
				// Compservs side, since the other side is being restored from the same stream.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization the framework navigator also updates the related
					// Company's Compservs collection and the CmpId field.
					SetSingleRelatedEntityNavigator(value, "Compservs", "Company", _company, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ComptypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Represents the navigator which is mapped onto the association 'Compserv.Comptype - Compservs._Cmt_id (m:1)'</summary>
		[Browsable(false)]
		public virtual ComptypeEntity Comptype
		{
			get	{ return _comptype; }
			set
			{
				// The deserialization path skips notifying the Comptype side; otherwise the
				// navigator keeps both sides and CmtId in step.
				if(this.IsDeserializing)
				{
					SetupSyncComptype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Compservs", "Comptype", _comptype, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VettingCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Represents the navigator which is mapped onto the association 'Compserv.VettingCategory - Compservs._Vc_id (m:1)'</summary>
		[Browsable(false)]
		public virtual VettingCategoryEntity VettingCategory
		{
			get	{ return _vettingCategory; }
			set
			{
				// The deserialization path skips notifying the VettingCategory side; otherwise the
				// navigator keeps both sides and VcId in step.
				if(this.IsDeserializing)
				{
					SetupSyncVettingCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Compservs", "VettingCategory", _vettingCategory, true); 
				}
			}
		}

		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} 
		}

		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false;} 
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompservEntity; } 
		}

		/// <summary> Performs an action after this entity object has been fully initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the flag actually changes, so repeated
				// validation with the same outcome raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}


		/// <summary>
		/// Runs every registered rule in turn. A rule returns null or an empty string to pass, or a
		/// message that is recorded against the field named by its key.
		/// </summary>
		public bool ValidateThis()
		{
			// The rules dictionary starts empty and nothing shown adds to it, so with no rules the
			// result depends only on errors already recorded.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					//This adds the error message
					this.SetEntityFieldError(rule.Key, result, false);
					//Raise the PropertyChanged event
					this.OnPropertyChanged(rule.Key);
				}
			}
			//set this flag to true if the errorDictionary count is zero
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the Audit Fields which include 
		/// _CreatedBy, _UpdatedBy, _CreatedOn, _UpdatedOn
		/// These fields will follow the naming convention, which will be 
		/// suffixes, i.e. any field that ends with "CreatedBy" etc.
		/// </summary>
		private void SetAuditFields()
		{
			// ServiceLocator.Current must be configured before any save that audits, or this call
			// throws and the save fails.
			var cus = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix only. Of this entity's fields, CmsUpdatedBy and
			// CmsUpdatedOn end with an Updated suffix; AddedBy and AddedOn end with neither
			// Created suffix, so this loop never fills them.
			foreach (var fldName in this.Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new, so an update never
				// changes them.
				if (this.IsNew)
				{
					if (fldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field's existing value in place rather than
						// clearing it.
						if (cus.GetCurrentUser().UserId != null)
						{
							this.Fields[fldName].CurrentValue = cus.GetCurrentUser().UserId;
						}
					}
					if (fldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC, so stored times depend on
						// the server's time zone.
						this.Fields[fldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated stamps are written on every save, whether the entity is new or existing.
				if (fldName.EndsWith("UpdatedBy"))
				{
					if (cus.GetCurrentUser().UserId != null)
					{
						this.Fields[fldName].CurrentValue = cus.GetCurrentUser().UserId;
					}
				}
				if (fldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Determines whether if the Audit Fields described in the SetAudit fields
		/// will be updated/or if they should be provided by input variables.
		/// The default is for this property to have a false value. 
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Sets the audit fields, validates the entity and generates keys before this entity is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Steps run in a fixed order: audit fields are set before validation so rules see the
			// stamped values, and keys are generated only after validation has passed.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true the caller must supply the audit values; nothing
			// here fills them in or checks them.
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}
			//Validate the entity before saving
			if (!this.ValidateThis())
			{
				var strBuilder = new StringBuilder();
				if ((this.DataErrorInfoErrorsPerField != null))
				{
					foreach (var fldError in this.DataErrorInfoErrorsPerField)
					{
						strBuilder.Append(Environment.NewLine);
						strBuilder.Append(fldError.Value);
					}
				}
				// Every field error recorded on the entity is joined into the message, one per
				// line, and the exception aborts the save, so no key is generated for an entity
				// that fails validation.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
				                                       Environment.NewLine + strBuilder.ToString(), this);
			}

			// Keys are generated only for new entities; an update keeps the stored CmsId and key
			// values.
			if (this.IsNew)
			{
				// For a new entity CmsId is always overwritten with a generated value, even if the
				// caller set one before saving.
				GenerateCustomPrimaryKey();

				// This second generation step runs only for a single string key field that is
				// still null. With a two-part key such as the CmpId plus CmtId pair taken by the
				// constructors, the whole block is skipped and both parts must be set by the
				// caller.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgen = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses its standard
							// identifier; if it does not, the key field stays null.
							if (pkgen.IsEvraToStandardIdentifier(this))
							{
								var newPKValue = pkgen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPKValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Generates a custom key and stores it in CmsId.
		/// </summary>
		private void GenerateCustomPrimaryKey()
		{
			var pkgen = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
			this.CmsId = pkgen.GeneratePrimaryKey(this);
		}

		/// <summary>
		/// Sets an error on the specified field of this entity and raises the PropertyChanged event for it.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			//Raise the PropertyChanged event
			this.OnPropertyChanged(fieldname);

		}
		#endregion
		
		/// <summary>Member names class which specifies the possible member names you can use in several methods to get a member name in a refactoring safe way.</summary>
		public static class MemberNames
		{
			/// <summary>Property name for property CompservEntity's property marked with m:1 associations to a EntityClass: CompanyEntity, <br/><br/>Used with the SetRelatedEntity, SetRelatedEntityProperty methods, SetRelatedEntity method and GetPrefetchElement methods.</summary>
			public static readonly string Company = "Company";
			/// <summary>Property name for property CompservEntity's property marked with m:1 associations to a EntityClass: ComptypeEntity, <br/><br/>Used with the SetRelatedEntity, SetRelatedEntityProperty methods, SetRelatedEntity method and GetPrefetchElement methods.</summary>
			public static readonly string Comptype = "Comptype";
			/// <summary>Property name for property CompservEntity's property marked with m:1 associations to a EntityClass: VettingCategoryEntity, <br/><br/>Used with the SetRelatedEntity, SetRelatedEntityProperty methods, SetRelatedEntity method and GetPrefetchElement methods.</summary>
			public static readonly string VettingCategory = "VettingCategory";
		}
		#endregion
	}
}
