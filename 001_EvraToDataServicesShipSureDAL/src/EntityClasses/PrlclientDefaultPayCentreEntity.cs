using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'PrlclientDefaultPayCentre'.<br/><br/></summary>
	[Serializable]
	public class PrlclientDefaultPayCentreEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private PRLClientEntity _pRLClient;
		private PRLCostCentreEntity _pRLCostCentre;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;

		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PrlclientDefaultPayCentreEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PrlclientDefaultPayCentreEntity():base("PrlclientDefaultPayCentreEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlclientDefaultPayCentreEntity(IEntityFields2 fields):base("PrlclientDefaultPayCentreEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrlclientDefaultPayCentreEntity</param>
		public PrlclientDefaultPayCentreEntity(IValidator validator):base("PrlclientDefaultPayCentreEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pdpId">PK value for PrlclientDefaultPayCentre which data should be fetched into this PrlclientDefaultPayCentre object</param>
		public PrlclientDefaultPayCentreEntity(System.String pdpId):base("PrlclientDefaultPayCentreEntity")
		{
			InitClassEmpty(null, null);
			this.PdpId = pdpId;
		}

		/// <summary> CTor</summary>
		/// <param name="pdpId">PK value for PrlclientDefaultPayCentre which data should be fetched into this PrlclientDefaultPayCentre object</param>
		/// <param name="validator">The custom validator object for this PrlclientDefaultPayCentreEntity</param>
		public PrlclientDefaultPayCentreEntity(System.String pdpId, IValidator validator):base("PrlclientDefaultPayCentreEntity")
		{
			InitClassEmpty(validator, null);
			this.PdpId = pdpId;
		}

        /// <summary>Private CTor, called by Deserialization routine</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        // __LLBLGENPRO_USER_CODE_REGION_START HtmlTemplates.SerializationConstructor.AddOnConstructors
        // __LLBLGENPRO_USER_CODE_REGION_END
		protected PrlclientDefaultPayCentreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pRLClient = (PRLClientEntity)info.GetValue("_pRLClient", typeof(PRLClientEntity));
				if(_pRLClient!=null)
				{
					// The AfterSave handler is re-attached to each restored related entity,
					// because event subscriptions are not carried through serialization.
					_pRLClient.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLCostCentre = (PRLCostCentreEntity)info.GetValue("_pRLCostCentre", typeof(PRLCostCentreEntity));
				if(_pRLCostCentre!=null)
				{
					_pRLCostCentre.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// Fixup runs only after both related references are restored, so the base sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value. This method will setup/desetup the object and/or its related object(s) it has a reference to using the FK fields involved in FK1. The other related objects will not be synced at all,
		/// however can be set to null if they're no longer referenced due to the switch.</summary>
		/// <param name="fieldIndex">Index of the field which represents the FK to use for the resync action</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PrlclientDefaultPayCentreFieldIndex)fieldIndex)
			{
				case PrlclientDefaultPayCentreFieldIndex.CenId:
					DesetupSyncPRLCostCentre(true, false);
					break;
				case PrlclientDefaultPayCentreFieldIndex.CliId:
					DesetupSyncPRLClient(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PRLClient":
					this.PRLClient = (PRLClientEntity)entity;
					break;
				case "PRLCostCentre":
					this.PRLCostCentre = (PRLCostCentreEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Returns the list of relations the entity specified by fieldName has with other entities.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns the list of relations the entity specified by fieldName has with other entities.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not null. PrefetchPath callers
			// index [0] and would fail for names missing here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PRLClient":
					toReturn.Add(PrlclientDefaultPayCentreEntity.Relations.PRLClientEntityUsingCliId);
					break;
				case "PRLCostCentre":
					toReturn.Add(PrlclientDefaultPayCentreEntity.Relations.PRLCostCentreEntityUsingCenId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether the relation between the entity specified by fieldName and contained in propertyname of this entity, is represented as a full one-way relation, where this entity only has a field we consider the PK field, and the related entities have
		/// the related field. If so, UnsetRelatedEntity will set both field and related entity field to a 'NULL' value.
		/// If properties/fields are missing for correct reference setup, this method will return false. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation of the field/property is a 'full one-way' relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			int numProps = 0;
			switch(propertyName)
			{
				default:
					// property of a subtype instance
					break;
			}
			return (numProps > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. Used by LLBLGen Pro during urelationsetup, don't use otherwise.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field on which this relation is mapped on.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PRLClient":
					SetupSyncPRLClient(relatedEntity);
					break;
				case "PRLCostCentre":
					SetupSyncPRLCostCentre(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. Used by LLBLGen Pro during uunsetrelated, don't use otherwise.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field on which this relation is mapped on.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PRLClient":
					DesetupSyncPRLClient(false, true);
					break;
				case "PRLCostCentre":
					DesetupSyncPRLCostCentre(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by FK fields in this entity. (so:  entities which are depending on this entity)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by FK fields in this entity by an m:1 relation. (so:  entities which this entity depends on)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_pRLClient!=null)
			{
				toReturn.Add(_pRLClient);
			}
			if(_pRLCostCentre!=null)
			{
				toReturn.Add(_pRLCostCentre);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections in this entity, which are not FK related.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		#region Custom Serialization logic

        /// <summary>Populates a SerializationInfo with the data needed to serialize the target object.</summary>
        /// <param name="info">The SerializationInfo to populate with data</param>
        /// <param name="context">The destination for this serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related entities are written only when the optimization mode is not Fast, which
			// matches the deserialization constructor. For an entity marked for deletion they are
			// written as null, so a deleted row is not carried across with its parents.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_pRLClient", (!this.MarkedForDeletion?_pRLClient:null));
				info.AddValue("_pRLCostCentre", (!this.MarkedForDeletion?_pRLCostCentre:null));
			}
			// The base call comes last so that the field data is appended after the related
			// references.
			base.GetObjectData(info, context);
		}


		#endregion

		/// <summary>Returns a list of all relations that are represented in embedded types. Doesn't recurse.</summary>
		/// <returns>List of embedded relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlclientDefaultPayCentreRelations().GetAllRelations();
		}


		/// <summary> Gets the IRelationPredicateBucket object for the related entity over the relation which is represented by the passed in property name.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClient()
		{
			// The predicate matches the client on this entity's CliId, so a null CliId yields a
			// filter that matches no stored client.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.CliId, null, ComparisonOperator.Equal, this.CliId));
			return bucket;
		}
		
		/// <summary> Gets the IRelationPredicateBucket object for the related entity over the relation which is represented by the passed in property name.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLCostCentre()
		{
			// Matches the cost centre on this entity's CenId, in the same way as the client
			// filter.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreFields.CenId, null, ComparisonOperator.Equal, this.CenId));
			return bucket;
		}
		

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of PrlclientDefaultPayCentreEntity entity.</summary>
		/// <remarks> Not to be used directly. Use the EntityFactoryCache.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlclientDefaultPayCentreEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (EntitySet). Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue"> The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the member collections from the collection queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue"> The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Determines whether this entity has EntityCollections with populated data</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections needed for the prefetch path hierarchy for this entity. These levels then get removed from the collection queue as they're added.</summary>
		/// <param name="collectionsQueue"> The collections queue.</param>
		/// <param name="requiredQueue"> The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Gets the data relevant for watching the entity for concurrency purposes as a Dictionary.</summary>
		/// <remarks>The property keys are mapped onto their field names.</remarks>
		/// <returns>Dictionary with the fields to watch which represent the status of the entity when it was first fetched.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PRLClient", _pRLClient);
			toReturn.Add("PRLCostCentre", _pRLCostCentre);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _pRLClient</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLClient(bool signalRelatedEntity, bool resetFKFields)
		{
			// "PrlclientDefaultPayCentres" names the collection on the related side that holds
			// this entity. It must match the name used in the property setter.
			this.PerformDesetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlclientDefaultPayCentreRelations.PRLClientEntityUsingCliIdStatic, true, signalRelatedEntity, "PrlclientDefaultPayCentres", resetFKFields, new int[] { (int)PrlclientDefaultPayCentreFieldIndex.CliId } );		
			// The field is cleared after the framework unhooks it, because the unhook call needs
			// the old instance.
			_pRLClient = null;
		}
		
		/// <summary> setups the sync logic for member _pRLClient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLClient(IEntityCore relatedEntity)
		{
			if(_pRLClient!=relatedEntity)
			{		
				DesetupSyncPRLClient(true, true);
				_pRLClient = (PRLClientEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlclientDefaultPayCentreRelations.PRLClientEntityUsingCliIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications on the referenced element _pRLClient. If a property changed, it won't do anything, however if
		/// a property is changed which we reference and thus care about, we'll resync. </summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnPRLClientPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _pRLCostCentre</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLCostCentre(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLCostCentre, new PropertyChangedEventHandler( OnPRLCostCentrePropertyChanged ), "PRLCostCentre", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlclientDefaultPayCentreRelations.PRLCostCentreEntityUsingCenIdStatic, true, signalRelatedEntity, "PrlclientDefaultPayCentres", resetFKFields, new int[] { (int)PrlclientDefaultPayCentreFieldIndex.CenId } );		
			_pRLCostCentre = null;
		}
		
		/// <summary> setups the sync logic for member _pRLCostCentre</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLCostCentre(IEntityCore relatedEntity)
		{
			if(_pRLCostCentre!=relatedEntity)
			{		
				DesetupSyncPRLCostCentre(true, true);
				_pRLCostCentre = (PRLCostCentreEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLCostCentre, new PropertyChangedEventHandler( OnPRLCostCentrePropertyChanged ), "PRLCostCentre", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlclientDefaultPayCentreRelations.PRLCostCentreEntityUsingCenIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications on the referenced element _pRLCostCentre. If a property changed, it won't do anything, however if
		/// a property is changed which we reference and thus care about, we'll resync. </summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnPRLCostCentrePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlclientDefaultPayCentreEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}




		/// <summary>Gets an instance of the relations class for this entity.</summary>
		public static PrlclientDefaultPayCentreRelations Relations 
		{
			// A new relations object is created on every access. Callers should not rely on
			// reference equality between two reads.
			get {	return new PrlclientDefaultPayCentreRelations();	}
		}


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties 
		{
			get {	return _customProperties;}
		}

		/// <summary> Returns prefetch path elements</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLClient
		{
			// Builds a many-to-one prefetch from this entity to its client. The relation comes
			// from GetRelationsForField, so the name here must match that switch.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))),	(IEntityRelation)GetRelationsForField("PRLClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlclientDefaultPayCentreEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Returns prefetch path elements</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLCostCentre
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLCostCentreEntityFactory))),	(IEntityRelation)GetRelationsForField("PRLCostCentre")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlclientDefaultPayCentreEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLCostCentreEntity, 0, null, null, null, null, "PRLCostCentre", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The set of custom properties for the type of this entity instance might be more specific than the custom properties for this entity instance.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a dictionary of customproperties. If a fieldname is not present, it has no custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		
		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The set of fields for the type of this entity instance might be more specific than the fields for this entity instance</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		#region Custom Entity/EntityFields/EntityRelations Property Code

		/// <summary>Gets / sets the value of the CenId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientDefaultPayCentre"."CenId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CenId
		{
			get { return (System.String)GetValue((int)PrlclientDefaultPayCentreFieldIndex.CenId, true); }
			set	{ SetValue((int)PrlclientDefaultPayCentreFieldIndex.CenId, value); }
		}

		/// <summary>Gets / sets the value of the CliId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientDefaultPayCentre"."CliId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CliId
		{
			get { return (System.String)GetValue((int)PrlclientDefaultPayCentreFieldIndex.CliId, true); }
			set	{ SetValue((int)PrlclientDefaultPayCentreFieldIndex.CliId, value); }
		}

		/// <summary>Gets / sets the value of the PdpCancelled field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientDefaultPayCentre"."PdpCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean PdpCancelled
		{
			get { return (System.Boolean)GetValue((int)PrlclientDefaultPayCentreFieldIndex.PdpCancelled, true); }
			set	{ SetValue((int)PrlclientDefaultPayCentreFieldIndex.PdpCancelled, value); }
		}

		/// <summary>Gets / sets the value of the PdpCreatedBy field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientDefaultPayCentre"."PdpCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PdpCreatedBy
		{
			get { return (System.String)GetValue((int)PrlclientDefaultPayCentreFieldIndex.PdpCreatedBy, true); }
			set	{ SetValue((int)PrlclientDefaultPayCentreFieldIndex.PdpCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the PdpCreatedOn field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientDefaultPayCentre"."PdpCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PdpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlclientDefaultPayCentreFieldIndex.PdpCreatedOn, true); }
			set	{ SetValue((int)PrlclientDefaultPayCentreFieldIndex.PdpCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the PdpId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientDefaultPayCentre"."PdpId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String PdpId
		{
			get { return (System.String)GetValue((int)PrlclientDefaultPayCentreFieldIndex.PdpId, true); }
			set	{ SetValue((int)PrlclientDefaultPayCentreFieldIndex.PdpId, value); }
		}

		/// <summary>Gets / sets the value of the PdpUpdatedBy field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientDefaultPayCentre"."PdpUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PdpUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlclientDefaultPayCentreFieldIndex.PdpUpdatedBy, true); }
			set	{ SetValue((int)PrlclientDefaultPayCentreFieldIndex.PdpUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the PdpUpdatedOn field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientDefaultPayCentre"."PdpUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PdpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlclientDefaultPayCentreFieldIndex.PdpUpdatedOn, true); }
			set	{ SetValue((int)PrlclientDefaultPayCentreFieldIndex.PdpUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientDefaultPayCentre"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlclientDefaultPayCentreFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlclientDefaultPayCentreFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the SitId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClientDefaultPayCentre"."SitId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)PrlclientDefaultPayCentreFieldIndex.SitId, true); }
			set	{ SetValue((int)PrlclientDefaultPayCentreFieldIndex.SitId, value); }
		}


		/// <summary>Gets / sets related entity of type 'PRLClientEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PRLClientEntity PRLClient
		{
			get
			{
				return _pRLClient;
			}
			set
			{
				// During deserialization the reference is only re-synced. The full navigator
				// logic, which also touches the related entity's collection, runs only at other
				// times.
				if(this.IsDeserializing)
				{
					SetupSyncPRLClient(value);
				}
				else
				{
					// The current reference is passed in so the navigator can detach from it
					// before attaching the new one. Assigning null detaches.
					SetSingleRelatedEntityNavigator(value, "PrlclientDefaultPayCentres", "PRLClient", _pRLClient, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PRLCostCentreEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PRLCostCentreEntity PRLCostCentre
		{
			get
			{
				return _pRLCostCentre;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPRLCostCentre(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlclientDefaultPayCentres", "PRLCostCentre", _pRLCostCentre, true); 
				}
			}
		}



		/// <summary>Gets / sets a value indicating which type of inheritance this type has. If the entity doesn't support inheritance, it will return InheritanceHierarchyType.None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets / sets a value indicating whether this entity object is a subtype of another entity. If the entity doesn't support inheritance, it will always return false</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value of the entity's discriminator field. If not set, it or the entity doesn't support inheritance, it will return -1</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlclientDefaultPayCentreEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Included code

		#region ValidationCheck

		public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets weather this entity is valid based upon the business rules applied.
        /// </summary>
        public bool IsValidEntity
        {
	get { return _isValid; }
			set
			{
				if (_isValid == value)
				{
					return;
				}

				_isValid = value;
                if (ValidationChanged != null)
                {
                    this.ValidationChanged(this, EventArgs.Empty);
                }
			}
		}

        /// <summary>
        /// Validates this instance.  Ensures that all validation rules has been adhered to.
        /// </summary>
        public bool ValidateThis()
	{
            foreach (var validationRule in _validationRules)
			{
				string validationMessage = validationRule.Value();
				if (!string.IsNullOrEmpty(validationMessage))
				{
                        // The key of each rule is used as the field name, so a rule must be
                        // registered under the exact field name for the error to attach to it.
                        this.SetEntityFieldError(validationRule.Key, validationMessage, false);
                        // Raising PropertyChanged for the field lets bound views pick up the new
                        // error text.
                        this.OnPropertyChanged(validationRule.Key);
				}
			}

			// An entity counts as valid only when no field errors are recorded at all. A null
			// error collection also counts as valid.
			this.IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
        }
        #endregion
        #region AuditFunctionality
        /// <summary>
        /// Fields are matched by name suffix, not by name, so every field ending in CreatedBy,
        /// CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that means PdpCreatedBy,
        /// PdpCreatedOn, PdpUpdatedBy and PdpUpdatedOn. Created fields are set only while the
        /// entity is new. Updated fields are set on every save, including the first one.
        /// </summary>
        private void SetAuditFields()
        {
            var context = ServiceLocator.Current.GetInstance<IContextUserService>();
            // IsNew is read once before the loop, so every created field is judged against the
            // same state.
            bool isNew = IsNew;

            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (isNew && fieldName.EndsWith("CreatedBy"))
                {
                    // When the current user has a null UserId, the By fields keep their existing
                    // values while the On fields are still stamped.
                    if (context.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
                    }

                }
                if (isNew && fieldName.EndsWith("CreatedOn"))
                {
                    // DateTime.Now is local server time, not UTC. It is read separately for each
                    // field, so CreatedOn and UpdatedOn on a new record can differ slightly.
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (context.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }
        #endregion

        protected override void OnBeforeEntitySave()
        {
	base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps whatever created/updated values the caller
			// assigned. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
            SetAuditFields();
			}

            // Ensures that fields which are required are set against the entity before it is saved.
            if (!ValidateThis())
            {
                var errors = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
				}

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // Key generation runs only after validation has passed, so a rejected save never takes
            // a generated key. It applies only to new entities whose single primary key field is a
            // string that is still null. A key that is already set, a composite key, or a
            // non-string key is left alone, and so is an entity the generator does not treat as a
            // standard identifier.
            if (this.IsNew)
            {
                //Must apply to the entity primary key primarily. i.e. Strings.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var tProfId = generator.GeneratePrimaryKey(this);
                                // The key is written straight into the primary key field. Because
                                // this happens inside OnBeforeEntitySave, the insert uses the
                                // generated value.
                                this.PrimaryKeyFields[0].CurrentValue = tProfId;
                            }
                        }
                    }
                }
            }
        }

        #region Validation Core

        /// <summary>
        /// This records an error against a field of this entity, from outside, with the same
        /// behaviour as a failing rule. Because ValidateThis never clears errors, such an error
        /// makes the next save fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion

	#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string PRLClient = "PRLClient";
			public static readonly string PRLCostCentre = "PRLCostCentre";
		}

    }
}
