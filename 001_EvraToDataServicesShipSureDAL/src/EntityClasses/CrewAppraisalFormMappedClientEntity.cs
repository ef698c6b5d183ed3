///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.7
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates driver used: SD.TemplateBindings.SharedTemplateDriver.NET10C#
// Visual Studio solution tailored: Yes
//////////////////////////////////////////////////////////////
using System;
using System.Runtime.Serialization;
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalUsingStatements
// __LLBLGENPRO_USER_CODE_REGION_END
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text;

using System.Collections;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalORMUsage
// __LLBLGENPRO_USER_CODE_REGION_END

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewAppraisalFormMappedClient'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewAppraisalFormMappedClientEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	
	{
		#region Class Member Declarations
		private CompanyEntity _company;
        private CrewAppraisalFormMaintainerEntity _crewAppraisalFormMaintainer;

        // __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        // __LLBLGENPRO_USER_CODE_REGION_END
        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
        #endregion

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class, is constructed. </summary>
		static CrewAppraisalFormMappedClientEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public CrewAppraisalFormMappedClientEntity():base("CrewAppraisalFormMappedClientEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See the class overview of the entity to see the names of the fields and the matching index value.</remarks>
		public CrewAppraisalFormMappedClientEntity(IEntityFields2 fields):base("CrewAppraisalFormMappedClientEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAppraisalFormMappedClientEntity</param>
		public CrewAppraisalFormMappedClientEntity(IValidator validator):base("CrewAppraisalFormMappedClientEntity")
		{
			InitClassEmpty(validator, null);
		}

				
		/// <summary> CTor</summary>
		/// <param name="cfcId">PK value for CrewAppraisalFormMappedClient which data should be fetched into this CrewAppraisalFormMappedClient object</param>
		public CrewAppraisalFormMappedClientEntity(System.String cfcId):base("CrewAppraisalFormMappedClientEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here, so the entity is still new until it is fetched or saved.
			this.CfcId = cfcId;
		}

		/// <summary> CTor</summary>
		/// <param name="cfcId">PK value for CrewAppraisalFormMappedClient which data should be fetched into this CrewAppraisalFormMappedClient object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalFormMappedClientEntity</param>
		public CrewAppraisalFormMappedClientEntity(System.String cfcId, IValidator validator):base("CrewAppraisalFormMappedClientEntity")
		{
			InitClassEmpty(validator, null);
			this.CfcId = cfcId;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		protected CrewAppraisalFormMappedClientEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are read back only in non-Fast serialization mode, and this
				// must mirror the condition in GetObjectData. Each restored entity is re-wired to
				// OnEntityAfterSave so that saving it still notifies this entity.
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(this._company!=null)
				{
					this._company.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._crewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)info.GetValue("_crewAppraisalFormMaintainer", typeof(CrewAppraisalFormMaintainerEntity));
				if(this._crewAppraisalFormMaintainer!=null)
				{
					this._crewAppraisalFormMaintainer.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// FixupDeserialization runs after both navigators are restored, so that the fixup
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorAdditionalCode
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

		}
		#region Custom Methods

		/// <summary> Will perform a desync setup for a related entity for the field specified.</summary>
		/// <param name="fieldIndex">Index of the field which needs the desync setup.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching navigator without resetting the
			// FK. That keeps the reference from pointing at an entity the new key no longer
			// matches.
			switch((CrewAppraisalFormMappedClientFieldIndex)fieldIndex)
			{
				case CrewAppraisalFormMappedClientFieldIndex.AfmId:
					DesetupSyncCrewAppraisalFormMaintainer(true, false);
					break;
				case CrewAppraisalFormMappedClientFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Will set the entity related to this entity. When using this method, please see the remarks in the method PerformSetupSyncRelatedEntity</summary>
		/// <param name="relatedEntity">Entity instance which is the new related entity of this entity. If null, the reference is unset.</param>
		/// <param name="propertyName">Name of the navigator property onto which the entity is to be set, if an empty string the System.String.Emptyfield is assumed to be the FK field. Which field is assumed to be the FK field (which field if there are multiple FK fields in the same entity referencing the same PK entity type) is then determined by querying the relation object referenced by the navigator in propertyName</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore relatedEntity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)relatedEntity;
					break;
				case "CrewAppraisalFormMaintainer":
					this.CrewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)relatedEntity;
					break;
				default:
					// Unknown navigator names are handed to OnSetRelatedEntityProperty instead of
					// being ignored.
					OnSetRelatedEntityProperty(propertyName, relatedEntity);
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Unknown field names return an empty collection rather than throwing.
		/// </summary>
		internal static RelationCollection GetRelationsForField(System.String fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				case "Company":
					relations.Add(CrewAppraisalFormMappedClientEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "CrewAppraisalFormMaintainer":
					relations.Add(CrewAppraisalFormMappedClientEntity.Relations.CrewAppraisalFormMaintainerEntityUsingAfmId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>
		///  Evaluates whether or not to skip internal one-way relation handling when one way relations are checked e.g. CheckOneWayRelations call or when RelatedEntityBinders are processed or SetRelatedEntity is called etc.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var toReturn = 0;
			switch(propertyName)
			{
				default:
					break;
			} 
			// No property of this entity opts out, so the base class alone decides.
			return (toReturn > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>	
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field according to which the relation is mapped on the related field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "CrewAppraisalFormMaintainer":
					SetupSyncCrewAppraisalFormMaintainer(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>	
		/// Unsets the related entity property referenced by the entity specified. If the property is a collection, it will remove the entity specified from that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field according to which the relation is mapped on the related field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will automatically unset the bi-directional related entity reference(s) which point to this entity (the 'many' side of this relation).</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Company":
					// Prefetch unset passes false for signalRelatedEntity and true for
					// resetFKFields, so the related side is not called back and CmpId is reset.
					DesetupSyncCompany(false, true);
					break;
				case "CrewAppraisalFormMaintainer":
					DesetupSyncCrewAppraisalFormMaintainer(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities of type 'Dependent' which are related to this entity.</summary>
		/// <returns>All related entities of type 'Dependent' by their foreign key fields to this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities of type 'Dependee' which are related to this entity.</summary>
		/// <returns>All related entities of type 'Dependee' by their foreign key fields to this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Company and CrewAppraisalFormMaintainer are returned as the entities this one
			// depends on. Unset navigators are skipped, so the list may be empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
            if (_crewAppraisalFormMaintainer != null)
            {
                toReturn.Add(_crewAppraisalFormMaintainer);
            }
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>All related entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <param name="info">The serialization info</param>
		/// <param name="context">The streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When the entity is marked for deletion, null is written in place of its related
				// entities, so a deserialized copy comes back without them.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_crewAppraisalFormMaintainer", (!this.MarkedForDeletion?_crewAppraisalFormMaintainer:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			base.GetObjectData(info, context);
		}


				
		/// <summary> Creates the related data fields.</summary>
		/// <returns>A populated list of related data fields.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAppraisalFormMappedClientRelations().GetAllRelations();
		}

		/// <inheritdoc />
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches on the current CmpId. When CmpId is null, the predicate is built with a
			// null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <inheritdoc />
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalFormMaintainer()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches on the current AfmId, which is nullable, so the same null case applies.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalFormMaintainerFields.AfmId, null, ComparisonOperator.Equal, this.AfmId));
			return bucket;
		}
		
		/// <summary> Creates a new instance of the factory related to this entity</summary>		
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalFormMappedClientEntityFactory));
		}



		/// <summary>Adds the member entity collections of this entity to the collectionsQueue. Usef for deep cloning, should for every member collection which has to be deep cloned</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// no members
		}
		
		/// <summary>Gets the member entity collections of this entity from the collectionsQueue. Used for deep cloning, should for every member collection which has to be deep cloned</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// no members
		}
		
		/// <summary>Returns true if this entity has any EntityCollection populated with entities, false otherwise.</summary>
		protected override bool HasPopulatedMemberEntityCollections() 
		{ 
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates entity collections for any member which is an entity collection</summary>
		/// <param name="collectionsQueue">Queue to enqueue new collections into.</param>
		/// <param name="requiredQueue">Queue to enqueue creation information into. The requiredQueue is 1:1 with the collectionsQueue, and bool values in that queue indicate whether the into the collectionsQueue enqueued collection is required or not for correct usage of the entity</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// no members
		}
										
		/// <summary>
		/// Gets the data of the related entities of this entity as an array. This method is used when the field values are necessary to determine the value to return, but the actual field values aren't available as fields.
		/// If a related entity property is unavailable this method should return null for these entities as well.
		/// </summary>
		/// <returns>
		/// A Dictionary of key-value pairs where the key is the name of the related entity member, and the value is the value of the related entity member.
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("CrewAppraisalFormMaintainer", _crewAppraisalFormMaintainer);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once per type, from the static constructor. Every field gets an empty
			// dictionary, so a lookup by any listed field name succeeds.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CfcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CfcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CfcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CfcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CfcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CfcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reference is cleared after unwiring. This happens even when _company was already
			// null.
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalFormMappedClientRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CrewAppraisalFormMappedClients", resetFKFields, new int[] { (int)CrewAppraisalFormMappedClientFieldIndex.CmpId } );
			_company = null;
		}

		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Reassigning the entity that is already set does nothing. A different entity first
			// unwires the old one, signalling it and resetting CmpId, before the new one is
			// attached.
			if(_company != relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalFormMappedClientRelations.CompanyEntityUsingCmpIdStatic, true, new string[] { } );
			}
		}


		/// <summary>Handles property change notifications which are sent by Company instances this entity instance has a reference to. Mainly used to notify this entity instance when a related Company which is currently set on this instance through a id property, has updated references to its own foreign key fields.</summary>
		/// <param name="sender">Object which fired the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewAppraisalFormMaintainer</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalFormMaintainer(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAppraisalFormMaintainer, new PropertyChangedEventHandler( OnCrewAppraisalFormMaintainerPropertyChanged ), "CrewAppraisalFormMaintainer", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalFormMappedClientRelations.CrewAppraisalFormMaintainerEntityUsingAfmIdStatic, true, signalRelatedEntity, "CrewAppraisalFormMappedClients", resetFKFields, new int[] { (int)CrewAppraisalFormMappedClientFieldIndex.AfmId } );
			_crewAppraisalFormMaintainer = null;
		}

		/// <summary> setups the sync logic for member _crewAppraisalFormMaintainer</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalFormMaintainer(IEntityCore relatedEntity)
		{
			// This mirrors SetupSyncCompany. The old maintainer is detached, with AfmId reset,
			// before the new one is wired in.
			if(_crewAppraisalFormMaintainer != relatedEntity)
			{		
				DesetupSyncCrewAppraisalFormMaintainer(true, true);
				_crewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewAppraisalFormMaintainer, new PropertyChangedEventHandler( OnCrewAppraisalFormMaintainerPropertyChanged ), "CrewAppraisalFormMaintainer", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalFormMappedClientRelations.CrewAppraisalFormMaintainerEntityUsingAfmIdStatic, true, new string[] { } );
			}
		}


		/// <summary>Handles property change notifications which are sent by CrewAppraisalFormMaintainer instances this entity instance has a reference to. Mainly used to notify this entity instance when a related CrewAppraisalFormMaintainer which is currently set on this instance through a id property, has updated references to its own foreign key fields.</summary>
		/// <param name="sender">Object which fired the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewAppraisalFormMaintainerPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAppraisalFormMappedClientEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Only a null argument creates fresh fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
	
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		#endregion


		#region Class Property Declarations
		/// <summary>Returns a new, empty, IRelationCollection instance. Ready for usage, the instance is suitable for the type of relation. If a PersistenceInfo object is available for the relation it passed inside the collection. </summary>
		public static CrewAppraisalFormMappedClientRelations Relations
		{
			get	{ return new CrewAppraisalFormMappedClientRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}


		/// <summary>Returns a new PrefetchPathElement object which contains all information to prefetch the related entities of type 'Company' and to be used eagerly</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// The relation is taken at index 0, which relies on GetRelationsForField returning
			// exactly one relation for "Company".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMappedClientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new PrefetchPathElement object which contains all information to prefetch the related entities of type 'CrewAppraisalFormMaintainer' and to be used eagerly</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalFormMaintainer
		{
			// This likewise relies on exactly one relation being returned for
			// "CrewAppraisalFormMaintainer".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalFormMaintainerEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalFormMaintainer")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMappedClientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMaintainerEntity, 0, null, null, null, null, "CrewAppraisalFormMaintainer", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewAppraisalFormMappedClientEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets the custom properties per fields for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewAppraisalFormMappedClientEntity.FieldsCustomProperties; }
		}

		/// <summary>Gets or sets the AfmId field. Mapped on target table field: 'CrewAppraisalFormMappedClient'.'AfmId'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalFormMappedClient"."AfmId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String AfmId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFormMappedClientFieldIndex.AfmId, true); }
			set	{ SetValue((int)CrewAppraisalFormMappedClientFieldIndex.AfmId, value); }
		}

		/// <summary>Gets or sets the CfcCreatedBy field. Mapped on target table field: 'CrewAppraisalFormMappedClient'.'CfcCreatedBy'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalFormMappedClient"."CfcCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.String CfcCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalFormMappedClientFieldIndex.CfcCreatedBy, true); }
			set	{ SetValue((int)CrewAppraisalFormMappedClientFieldIndex.CfcCreatedBy, value); }
		}

		/// <summary>Gets or sets the CfcCreatedOn field. Mapped on target table field: 'CrewAppraisalFormMappedClient'.'CfcCreatedOn'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalFormMappedClient"."CfcCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.DateTime CfcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalFormMappedClientFieldIndex.CfcCreatedOn, true); }
			set	{ SetValue((int)CrewAppraisalFormMappedClientFieldIndex.CfcCreatedOn, value); }
		}

		/// <summary>Gets or sets the CfcDeleted field. Mapped on target table field: 'CrewAppraisalFormMappedClient'.'CfcDeleted'.<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalFormMappedClient"."CfcDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.Nullable<System.Boolean> CfcDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewAppraisalFormMappedClientFieldIndex.CfcDeleted, false); }
			set	{ SetValue((int)CrewAppraisalFormMappedClientFieldIndex.CfcDeleted, value); }
		}

		/// <summary>Gets or sets the CfcId field. Mapped on target table field: 'CrewAppraisalFormMappedClient'.'CfcId'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, Yes, No</summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalFormMappedClient"."CfcId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, Yes, No</remarks>
		public virtual System.String CfcId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFormMappedClientFieldIndex.CfcId, true); }
			set	{ SetValue((int)CrewAppraisalFormMappedClientFieldIndex.CfcId, value); }
		}

		/// <summary>Gets or sets the CfcUpdatedBy field. Mapped on target table field: 'CrewAppraisalFormMappedClient'.'CfcUpdatedBy'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalFormMappedClient"."CfcUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String CfcUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalFormMappedClientFieldIndex.CfcUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalFormMappedClientFieldIndex.CfcUpdatedBy, value); }
		}

		/// <summary>Gets or sets the CfcUpdatedOn field. Mapped on target table field: 'CrewAppraisalFormMappedClient'.'CfcUpdatedOn'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalFormMappedClient"."CfcUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.DateTime CfcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalFormMappedClientFieldIndex.CfcUpdatedOn, true); }
			set	{ SetValue((int)CrewAppraisalFormMappedClientFieldIndex.CfcUpdatedOn, value); }
		}
		
		/// <summary>Gets or sets the CmpId field. Mapped on target table field: 'CrewAppraisalFormMappedClient'.'CmpId'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalFormMappedClient"."CmpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFormMappedClientFieldIndex.CmpId, true); }
			set	{ SetValue((int)CrewAppraisalFormMappedClientFieldIndex.CmpId, value); }
		}

		/// <summary>Gets or sets the Rowguid field. Mapped on target table field: 'CrewAppraisalFormMappedClient'.'rowguid'.<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalFormMappedClient"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAppraisalFormMappedClientFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAppraisalFormMappedClientFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			// While deserializing, the reference is wired directly through SetupSyncCompany.
			// Otherwise the shared navigator logic also updates the
			// "CrewAppraisalFormMappedClients" side on the Company.
			set { if(this.IsDeserializing) {SetupSyncCompany(value);} else { SetSingleRelatedEntityNavigator(value, "CrewAppraisalFormMappedClients", "Company", _company, true);} }
		}

		/// <summary>Gets / sets related entity of type 'CrewAppraisalFormMaintainerEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewAppraisalFormMaintainerEntity CrewAppraisalFormMaintainer
		{
			get { return _crewAppraisalFormMaintainer; }
			// The same split applies here. Direct wiring is used during deserialization, and full
			// two-sided synchronization is used otherwise.
			set { if(this.IsDeserializing) {SetupSyncCrewAppraisalFormMaintainer(value);} else { SetSingleRelatedEntityNavigator(value, "CrewAppraisalFormMappedClients", "CrewAppraisalFormMaintainer", _crewAppraisalFormMaintainer, true);} }
		}

		
		/// <summary>Returns the value of the LLBLGenProIsInHierarchyOfType field, indicating if this entity is in a hierarchy of any type</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Returns the value of the LLBLGenProIsSubType field, indicating if this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the value of the LLBLGen Pro runtime library type code for this object.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMappedClientEntity; }
		}


		#endregion

		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region IDataErrorInfo-related facilities

		/// <summary>
		/// Called when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only on an actual change of state. Assigning the
				// same value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates the entity. Perform validation on the current entity or one of its internal related entities by overriding this method. Errors should be added to the ValidationErrorMessageList of this entity.</summary>
		public bool ValidateThis()
		{
			// Every rule is evaluated, and a rule returning null or empty counts as a pass. Errors
			// that were set earlier are not cleared here, so they still count toward the result on
			// line 713.
			foreach (var kvp in _validationRules)
			{
				var errorMessage = kvp.Value();
				if (!string.IsNullOrEmpty(errorMessage))
				{
					// The error is recorded under the rule's key, which is expected to be a field
					// name. The false argument is passed through to SetEntityFieldError unchanged.
					SetEntityFieldError(kvp.Key, errorMessage, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			// The entity is valid only when no per-field errors are stored at all. This includes
			// errors added through SetRelatedEntityFieldError, not just the errors from the rules
			// above.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// The deserialization constructor reassigns this field, because field initializers do not
		/// run on that path. Without that, _validationRules would be null after deserialization and
		/// ValidateThis would throw.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion
		/// <summary>
		/// Audit fields are found by name suffix rather than by field index. Any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so for this entity that
		/// means CfcCreatedBy, CfcCreatedOn, CfcUpdatedBy and CfcUpdatedOn. Renaming a field so
		/// that it loses its suffix silently drops it from auditing.
		/// </summary>
		private void SetAuditFields()
		{
			var cs = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in this.Fields.GetFieldNames())
			{
				// Created values are written only while the entity is new. After the first save
				// they are left as they are.
				if (this.IsNew && field.EndsWith("CreatedBy"))
				{
					// When the current user has no UserId, the existing value is left in place
					// rather than overwritten with null.
					if (cs.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = cs.GetCurrentUser().UserId;
				}
				if (this.IsNew && field.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC. Created and Updated stamps taken
					// in the same pass can differ by a few ticks, because each one reads the clock
					// separately.
					this.Fields[field].CurrentValue = DateTime.Now;//use current date as a default
				}
				// Updated values are stamped on every save that is not bypassed, including the
				// first insert.
				if (field.EndsWith("UpdatedBy"))
				{
					if (cs.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = cs.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Defaults to false, meaning audit fields are stamped on every save.
		/// </summary>
		public bool ByPassAutoAuditing
		{ get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true leaves all four audit fields exactly as the
			// caller set them. CfcCreatedOn and CfcUpdatedOn are non-nullable DateTime columns, so
			// a caller that bypasses auditing must fill them in itself.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// Validation runs after the audit fields are stamped, so rules that inspect CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values about to be saved. Any failing rule
			// aborts the save by throwing. A failed rule therefore stops the primary key from
			// being generated below.
			if (!this.ValidateThis())
			{
				// The exception message lists every stored field error, each on its own line.
				var sbValidationMsg = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorPair in DataErrorInfoErrorsPerField)
					{
						sbValidationMsg.Append(Environment.NewLine + errorPair.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbValidationMsg.ToString(), this);
			}

			// Key generation applies only to new entities with a single string key that is still
			// null. An empty string is not null, so it is kept as supplied. Composite or
			// non-string keys are never touched here.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// format applies. When it declines, the null key stays null and the
							// save goes on.
							if (pkg.IsEvraToStandardIdentifier(this))
							{
								var value = pkg.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Callers use this to attach an error coming from elsewhere. The error makes IsValidEntity
		/// false on the next ValidateThis call, and a save fails until the error is removed.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion


        /// <summary> Models the available member names for this entity. Can be used if the property is used as string, for example the names of the fields.</summary>
        public static class MemberNames
        {
            /// <summary>Member name Company.</summary>
            public static readonly string Company = "Company";
            /// <summary>Member name CrewAppraisalFormMaintainer.</summary>
            public static readonly string CrewAppraisalFormMaintainer = "CrewAppraisalFormMaintainer";
        }
    }
}
