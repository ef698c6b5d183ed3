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

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity for one row of ACCOMPLINKCLIENT, which joins a company (CoyId) to a client chart
	/// header (ClhId). Both links are many-to-one, so this entity owns no collections and nothing
	/// is deleted along with it.
	/// </summary>
	[Serializable]
	public class AcccomplinkclientEntity : CommonEntityBase
	{

		private AcccompanyEntity _acccompany;
		private ClientChartHeaderEntity _clientChartHeader;
		/// <summary>
		/// Built once by the static constructor and shared by every instance, so a change made
		/// through the public getters is seen by all instances of this type.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static AcccomplinkclientEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Empty on a fresh instance. ValidateThis runs whatever rules are here, so with no rules
		/// the result depends only on field errors already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public AcccomplinkclientEntity() : base("AcccomplinkclientEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AcccomplinkclientEntity(IEntityFields2 fields) : base("AcccomplinkclientEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AcccomplinkclientEntity</param>
		public AcccomplinkclientEntity(IValidator validator) : base("AcccomplinkclientEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="alcId">PK value for Acccomplinkclient which data should be fetched into this Acccomplinkclient object</param>
		public AcccomplinkclientEntity(System.String alcId) : base("AcccomplinkclientEntity")
		{
			InitClassEmpty(null, null);
			this.AlcId = alcId;
		}

		/// <summary> CTor</summary>
		/// <param name="alcId">PK value for Acccomplinkclient which data should be fetched into this Acccomplinkclient object</param>
		/// <param name="validator">The custom validator object for this AcccomplinkclientEntity</param>
		public AcccomplinkclientEntity(System.String alcId, IValidator validator) : base("AcccomplinkclientEntity")
		{
			InitClassEmpty(validator, null);
			this.AlcId = alcId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AcccomplinkclientEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Recreated here because the deserialization constructor does not run field
			// initializers, and the rules are delegates that are never written to the stream.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are neither written nor read. This branch must
			// match the condition in GetObjectData or the reads would look for names that were
			// never stored.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(this._acccompany!=null)
				{
					// Re-attaches the save hook that the live instance had. Without it, saving a
					// deserialized related entity would not reach OnEntityAfterSave on this
					// entity.
					this._acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this._clientChartHeader = (ClientChartHeaderEntity)info.GetValue("_clientChartHeader", typeof(ClientChartHeaderEntity));
				if(this._clientChartHeader!=null)
				{
					this._clientChartHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after both navigators are restored, so the base fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary> Performs the desync setup when a FK field update takes place for field: fieldIndex. Can be used by derived classes.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A direct change to a foreign key field detaches the navigator that pointed at the
			// old key, so the navigator and the key do not disagree. The related entity is told,
			// but the FK field is not reset, because it holds the new value.
			switch((AcccomplinkclientFieldIndex)fieldIndex)
			{
				case AcccomplinkclientFieldIndex.ClhId:
					DesetupSyncClientChartHeader(true, false);
					break;
				case AcccomplinkclientFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Sets related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The names here must match the navigator names used by GetRelationsForField and the
			// prefetch paths. An unknown name goes to the partial-class hook.
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "ClientChartHeader":
					this.ClientChartHeader = (ClientChartHeaderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> returns a strong typed RelationCollection instance which contains all relations the entity of type 'AcccomplinkclientEntity' has to other entity types, for the field with the name specified.
		/// If the entity's type has a hierarchy then the collection will contain all relations the entity of type 'AcccomplinkclientEntity' has to the supertypes in this hierarchy , for the field with the name specified.
		/// Needed for loading entities in a bottom-up hierarchy manner.</summary>
		/// <param name="fieldName">Name of the field that forms the foreign key at the 'many' side of a 1:n relation.</param>
		/// <returns>RelationCollection with all relations of interest for field 'fieldName'. if fieldname is string.empty or null all releations of an entity are returned.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> returns a strong typed RelationCollection instance which contains all relations the entity of type 'AcccomplinkclientEntity' has to other entity types, for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field that forms the foreign key at the 'many' side of a 1:n relation.</param>
		/// <returns>RelationCollection with all relations of interest for field 'fieldName'. if fieldname is string.empty or null all releations of an entity are returned.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Any name other than the two navigators, including null or empty, gives an empty
			// collection here.
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				case "ClientChartHeader":
					toReturn.Add(Relations.ClientChartHeaderEntityUsingClhId);
					break;
			}
			return toReturn;
		}

		/// <summary> Gets/sets whether relationname is an active, one way relation of the entity. Returns false if the relation doesn't exist on this entity. Default false.</summary>
		/// <param name="propertyName">Name of the navigator to evaluate</param>
		/// <returns>true if active, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the counter stays 0 and every name is
			// passed to the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			if (numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Will set the related entity of type 'IEntityCore' on the datafield/property that is mapped onto the fieldname specified. The property
		/// will be set to the entity in the parameter. When the field/property is a collection, it will add the entity to that collection. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Fieldname of the property/field to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "ClientChartHeader":
					SetupSyncClientChartHeader(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Will remove the sync logic on the related field(s) if there is any. </summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will notify the manytoone side, if applicable.</param>
		/// <exception cref="ORMException">The entity doesn't implement the interface necessary for this operaration, has no primary key or the entity is
		/// already persisted in the database and the parameter recursive is false.</exception>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Detaches and also clears the FK field, because the relation itself is being removed.
			// Compare PerformDesyncSetupFKFieldChange, where the key is kept.
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "ClientChartHeader":
					DesetupSyncClientChartHeader(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets all related data objects, stored in member variables, which depend on this object, for deletion. I.e. all entities which will be deleted
		/// if this entity is deleted. The entities returned don't have to be related through foreign keys, they only have to have to logically depend in some manner
		/// on this object, e.g.: orderdetail depends on order so if self is an order object, the related orderdetail objects which are fetched by that order are returned. 
		/// Multiple levels deep are not included: they will cascade on lower levels when that related entity is deleted.</summary>
		/// <returns>A List with IEntity2 instances, which will be deleted when self is deleted.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets all related data objects, stored in member variables, which this entity has a dependency on. I.e. all entities this entity needs to have
		/// in order to save without an error. The entities returned don't have to be related through foreign keys, they only have to have to logically depend on
		/// this object, e.g.: orderdetail has a dependency on order (and employee) so if this object is an orderdetail object, the related objects returned are
		/// the related order and employee objects. Will only return those objects that are dirty and new.</summary>
		/// <returns>A List with IEntity2 instances, which this object has dependencies on to be able to save.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are saved before this entity, because CoyId and ClhId must point at existing
			// rows. The list has 0 to 2 entries, depending on which navigators are set.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_clientChartHeader!=null)
			{
				toReturn.Add(_clientChartHeader);
			}
			return toReturn;
		}

		/// <summary> Gets all related data objects, stored in member variables, which are directly or indirectly related to this object. Helper method for
		/// member variable maintenance</summary>
		/// <returns>A List with references to IEntity2 objects which are referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serialization code


		/// <summary>Serializes the member variables of this entity</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// deleted row does not carry them across the wire.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_clientChartHeader", (!this.MarkedForDeletion?_clientChartHeader:null));
			}
			// The base is called last, after the derived values are added to info.
			base.GetObjectData(info, context);
		}
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AcccomplinkclientRelations().GetAllRelations();
		}
		#endregion
	
	#region Included code
		#region GetRelations general

		/// <summary>Collects all the relations the entity class AcccomplinkclientEntity has with other entity classes and creates the predicateexpression to use for
		/// getting all other entity instances related to this entity instance in that relationship type. Is used to get the predicate expression to retrieve all
		/// other entities of the passed type which are related to the entity instance of type AcccomplinkclientEntity</summary>
		/// <returns>IRelationPredicateBucket with all the relations and predicates to the other entities set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters AcccompanyFields.CoyId against this entity's CoyId. If CoyId is still unset,
			// the predicate compares against that unset value and not against a loaded navigator.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Collects all the relations the entity class AcccomplinkclientEntity has with other entity classes and creates the predicateexpression to use for
		/// getting all other entity instances related to this entity instance in that relationship type. Is used to get the predicate expression to retrieve all
		/// other entities of the passed type which are related to the entity instance of type AcccomplinkclientEntity</summary>
		/// <returns>IRelationPredicateBucket with all the relations and predicates to the other entities set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoClientChartHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ClientChartHeaderFields.ClhId, null, ComparisonOperator.Equal, this.ClhId));
			return bucket;
		}
		
		#endregion

		#region EntityFactory code

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AcccomplinkclientEntityFactory));
		}

		#endregion
		#region Enum definitions for UseAdvancedMemberCollectionLoadingStrategy enum and AddToMemberEntityCollectionsQueue methods

		#region CreateMemberEntityCollectionsQueue helper methods

		/// <summary>Implementation of the helper method for HasPopulatedMemberEntityCollections</summary>
		/// <returns>returns true if any member entity collection has any populated entity collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections() { return false || base.HasPopulatedMemberEntityCollections(); }


		/// <summary>Implementation of the helper method for CreateMemberEntityCollectionsQueue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#endregion

		#region AddToMemberEntityCollectionsQueue helper methods

		/// <summary>Implementation of the helper method for AddToMemberEntityCollectionsQueue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
		// There are no member collections, so queue handling is left entirely to the base.
		base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		#endregion

		#region GetFromMemberEntityCollectionsQueue helper methods

		/// <summary>Implementation of the helper method for GetFromMemberEntityCollectionsQueue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		#endregion
		#endregion
		#region GetRelatedData
		/// <summary>Gets all related data objects, stored in member variables</summary>
		/// <returns>Dictionary with per RelatedEntityFieldName a EntityCollection or EntityClass which matches the fieldname</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("ClientChartHeader", _clientChartHeader);
			return toReturn;
		}
		#endregion
	
		#region InitClassMembers
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before OnInitClassMembersComplete, so code in that hook can already
			// use injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion
	
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty entry per mapped field. The keys must match the field names exactly,
			// because lookups by field name depend on them.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
	
		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing resetFKFields clears CoyId along with the link. The signal flag decides
			// whether the Acccomplinkclients side of the company drops this entity as well.
			this.PerformDesetupSyncRelatedEntity(_acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccomplinkclientRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "Acccomplinkclients", resetFKFields, new int[] { (int)AcccomplinkclientFieldIndex.CoyId } );
			// Cleared after the base call, because that call needs the old reference to unhook its
			// events.
			_acccompany = null;
		}

		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityClassType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// This is a reference comparison. Setting the same instance again is a no-op, so no
			// events are hooked twice.
			if(_acccompany!=relatedEntity)
			{		
				// The old company is detached, with the FK reset, before the new one is stored.
				// Otherwise its property-changed handler would stay subscribed.
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				// The empty array means no FK field is copied by name from the company's fields.
				this.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccomplinkclientRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Handles property changed events of related entity. Will set new value for FK field</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnAcccompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No company property currently maps to a field here, so every change is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _clientChartHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncClientChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// Mirrors DesetupSyncAcccompany, for ClhId and the client chart header.
			this.PerformDesetupSyncRelatedEntity(_clientChartHeader, new PropertyChangedEventHandler( OnClientChartHeaderPropertyChanged ), "ClientChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccomplinkclientRelations.ClientChartHeaderEntityUsingClhIdStatic, true, signalRelatedEntity, "Acccomplinkclients", resetFKFields, new int[] { (int)AcccomplinkclientFieldIndex.ClhId } );
			_clientChartHeader = null;
		}

		/// <summary>setups the sync logic for member _clientChartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityClassType</param>
		private void SetupSyncClientChartHeader(IEntityCore relatedEntity)
		{
			// Same reference check and detach-before-attach order as SetupSyncAcccompany.
			if(_clientChartHeader!=relatedEntity)
			{		
				DesetupSyncClientChartHeader(true, true);
				_clientChartHeader = (ClientChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _clientChartHeader, new PropertyChangedEventHandler( OnClientChartHeaderPropertyChanged ), "ClientChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticAcccomplinkclientRelations.ClientChartHeaderEntityUsingClhIdStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Handles property changed events of related entity. Will set new value for FK field</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnClientChartHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AcccomplinkclientEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. Only a null leads to a new empty field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Property which provides direct access to a strong typed instance of AcccomplinkclientRelations</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.AcccomplinkclientRelations Relations
		{
			// A new instance is created on every read, so callers should keep the result instead
			// of reading it repeatedly.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.AcccomplinkclientRelations(); }
		}
	
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{ 
			get { return _customProperties;}
		}

		/// <summary>Gets a prefetch path element (of type 'Acccompany') which when applied will not fetch any related entities to the goal entity. This is
		/// countertuitive since it is eager fetch and eager fetches do fetch other related data however no related data was specified on the
		/// AcccompanyEntity instance itself so the entity produced will not have any related data fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// Index [0] assumes GetRelationsForField returns exactly one relation for
			// "Acccompany", which its switch guarantees.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))),(IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccomplinkclientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element (of type 'ClientChartHeader') which when applied will not fetch any related entities to the goal entity. This is
		/// countertuitive since it is eager fetch and eager fetches do fetch other related data however no related data was specified on the
		/// ClientChartHeaderEntity instance itself so the entity produced will not have any related data fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathClientChartHeader
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientChartHeaderEntityFactory))),(IEntityRelation)GetRelationsForField("ClientChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccomplinkclientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartHeaderEntity, 0, null, null, null, null, "ClientChartHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns the custom properties hashtable for this and derived entities</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AcccomplinkclientEntity.CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Returns the custom properties hashtable per fieldname for this and derived entities</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AcccomplinkclientEntity.FieldsCustomProperties; }
		}
		#endregion
		#region Custom Attributes



		/// <summary> Gets / sets the value of the type typeof(System.String) field 'AlcId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOMPLINKCLIENT"."ALC_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String AlcId
		{
			// ALC_ID is the string primary key, NVarChar length 8. When it is null on a new
			// entity, OnBeforeEntitySave may generate it.
			get { return (System.String)GetValue((int)AcccomplinkclientFieldIndex.AlcId, true); }
			set	{ SetValue((int)AcccomplinkclientFieldIndex.AlcId, value); }
		}

		/// <summary> Gets / sets the value of the type typeof(System.String) field 'AlcUpdatedBy'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOMPLINKCLIENT"."ALC_UPDATEDBY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String AlcUpdatedBy
		{
			get { return (System.String)GetValue((int)AcccomplinkclientFieldIndex.AlcUpdatedBy, true); }
			set	{ SetValue((int)AcccomplinkclientFieldIndex.AlcUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the type typeof(System.Nullable`1[System.DateTime]) field 'AlcUpdatedOn'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOMPLINKCLIENT"."ALC_UPDATEDON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> AlcUpdatedOn
		{
			// The property is nullable, yet the column is mapped as non-nullable. Before the first
			// save, the audit code sets it through the "UpdatedOn" suffix.
			get { return (System.Nullable<System.DateTime>)GetValue((int)AcccomplinkclientFieldIndex.AlcUpdatedOn, false); }
			set	{ SetValue((int)AcccomplinkclientFieldIndex.AlcUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the type typeof(System.String) field 'ClhId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOMPLINKCLIENT"."CLH_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String ClhId
		{
			get { return (System.String)GetValue((int)AcccomplinkclientFieldIndex.ClhId, true); }
			set	{ SetValue((int)AcccomplinkclientFieldIndex.ClhId, value); }
		}

		/// <summary> Gets / sets the value of the type typeof(System.String) field 'CoyId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOMPLINKCLIENT"."COY_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)AcccomplinkclientFieldIndex.CoyId, true); }
			set	{ SetValue((int)AcccomplinkclientFieldIndex.CoyId, value); }
		}

		/// <summary> Gets / sets the value of the type typeof(System.Guid) field 'Rowguid'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ACCOMPLINKCLIENT"."ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AcccomplinkclientFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AcccomplinkclientFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// While deserializing, the sync is wired directly. The navigator helper is
				// skipped, because it would notify a related entity that may still be
				// half-restored.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the framework, which also
					// updates the company's Acccomplinkclients side and the CoyId field.
					SetSingleRelatedEntityNavigator(value, "Acccomplinkclients", "Acccompany", _acccompany, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ClientChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ClientChartHeaderEntity ClientChartHeader
		{
			get { return _clientChartHeader; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncClientChartHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Acccomplinkclients", "ClientChartHeader", _clientChartHeader, true); 
				}
			}
		}

		/// <summary> Returns the SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType value which defines this entity as a sub type within an inheritance
		/// structure. For this entity type, the value returned will always be: None</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary> Returns true if the entity is a subtype which is in an inheritance hierarchy, otherwise false. For this entity type, the value returned will always be: false</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> If the entity is a subtype which is in an inheritance hierarchy, this method will return the entity type value. For this entity type, the value returned will always be: 0</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccomplinkclientEntity; }
		}
		#endregion


		/// <summary> Executes logic after initialization.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		
		}



		/// <summary>Occurs when the validation state of the entity changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this entity instance
		/// is valid, i.e. no business rule errors.
		/// </summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome raise nothing.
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

		/// <summary>Checks the stored rules to run the validation of the entity instance.</summary>
		/// <returns>
		/// True if entity was validated, false otherwise.
		/// </returns>
		public bool ValidateThis()
		{
			// Every rule runs, and none stops early, so all failing messages are recorded in one
			// pass. A rule passes when it returns null or an empty string.
			foreach (var rule in _validationRules)
			{
				// run the Func rule to check for true / false rules...
				var res = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(res)) // if the message is more than nothing, then it's false
				{
					// autocall IDataErrorInfo's and GUI control message hook up logic.
					// Need to send prop changed event because the GUI isn't refreshed if it's not called
					// (there is no property to be set, as this method can contain any sort of rule)
					this.SetEntityFieldError(rule.Key, res, false);
					// The rule key is used as a property name, so a rule meant to show against a
					// field must be keyed by that field's name.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is read from all recorded field errors, not only from this run. An error
			// set earlier, for example by SetRelatedEntityFieldError, also makes the entity
			// invalid until it is cleared.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null ||
								 this.DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}
	
		/// <summary>Updates the AuditFields (if any) with the actual user and date time information.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on every save, so a container registration for
			// IContextUserService must exist before any save, even if no audit field would change.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in this.Fields.GetFieldNames())
			{
				// Created* fields are stamped only while the entity is new. Updated* fields are
				// stamped on every save. This entity has only AlcUpdatedBy and AlcUpdatedOn.
				if(this.IsNew)
				{
					if(field.EndsWith("CreatedBy"))
					{
						// When the user id is null, the Updated/Created By field keeps its
						// previous value instead of being set to null.
						if (contextUser.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = contextUser.GetCurrentUser().UserId;
					}

					if(field.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is used, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contextUser.GetCurrentUser().UserId;
				}
				

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method is always called from the BeforeSave event handler. Do additional initializations when derived. If overriden,
		/// always call the base version of this method.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Auditing runs before validation, so rules see the stamped values. A save that fails
			// validation still leaves the audit fields changed in memory.
			base.OnBeforeEntitySave();

			// Skipping audits leaves AlcUpdatedBy and AlcUpdatedOn as set by the caller. Because
			// both columns are non-nullable, a new entity then needs them set by hand.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			//Validate our entity before allowing a save
			if (!ValidateThis())
			{
				var b = new StringBuilder();
			
				if (this.DataErrorInfoErrorsPerField != null)
				{
					// Every recorded field error is placed on its own line, in the order the
					// dictionary yields them.
					foreach(var validationError in this.DataErrorInfoErrorsPerField)
					{
						b.Append(Environment.NewLine);
						b.Append(validationError.Value);
					}
				}

				// Throwing here aborts the save. The primary key is not generated for an invalid
				// new entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. "
					+ "Please review the following errors - " + Environment.NewLine + b.ToString(), this);
			}

		
			//if primary key field is string we auto populate it with a generated key
			if (IsNew)
			{
				// A key is generated only for a new entity with a single string primary key whose
				// value is still null. An empty string counts as a value and is kept.
				if(this.PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{


							var generator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows its key scheme. If
							// it does not, the key stays null and the save goes ahead without one.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var newkey = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newkey;
							}
						}
					}
				}
			}
		}
		#region RelatedEntityFieldErrors Addition
		/// <summary>Set an error that belongs to a related entity on this entity</summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Sets the error and raises PropertyChanged for the field, just like a failed rule.
			// The error stays until it is cleared, so IsValidEntity stays false.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
	
		#region MemberName Constants
	    /// <summary>
	    /// These strings must stay equal to the navigator names used in SetRelatedEntityProperty
	    /// and GetRelatedData.
	    /// </summary>
	    public static class MemberNames
	    {
	        public static readonly string Acccompany = "Acccompany";
	        public static readonly string ClientChartHeader = "ClientChartHeader";
	    }
		#endregion
	#endregion
	}
}
