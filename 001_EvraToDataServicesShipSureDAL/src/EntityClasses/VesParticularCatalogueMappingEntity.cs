using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'vesParticularCatalogueMapping'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VesParticularCatalogueMappingEntity : CommonEntityBase
	{
		private VesparticularEntity _vesparticular;
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesParticularCatalogueMappingEntity()
		{
			// The static tables are filled before any instance exists, and every instance shares
			// them.
			SetupCustomPropertyHashtables();
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VesParticularCatalogueMappingEntity():base("VesParticularCatalogueMappingEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks for superclass' ctor with same signature</remarks>
		public VesParticularCatalogueMappingEntity(IEntityFields2 fields):base("VesParticularCatalogueMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VesParticularCatalogueMappingEntity</param>
		public VesParticularCatalogueMappingEntity(IValidator validator):base("VesParticularCatalogueMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="vpmId">PK value for VesParticularCatalogueMapping which data should be fetched into this VesParticularCatalogueMapping object</param>
		public VesParticularCatalogueMappingEntity(System.String vpmId):base("VesParticularCatalogueMappingEntity")
		{
			InitClassEmpty(null, null);
			VpmId = vpmId;
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VesParticularCatalogueMappingEntity</param>
		/// <param name="vpmId">PK value for VesParticularCatalogueMapping which data should be fetched into this VesParticularCatalogueMapping object</param>
		public VesParticularCatalogueMappingEntity(System.String vpmId, IValidator validator):base("VesParticularCatalogueMappingEntity")
		{
			InitClassEmpty(validator, null);
			VpmId = vpmId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesParticularCatalogueMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is rebuilt empty after deserialization. Rules are delegates and
			// are not part of the serialized state.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not in the stream, mirroring
			// GetObjectData, so the references stay null after deserializing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					// Event handlers are never serialized, so the AfterSave subscription to each
					// restored related entity is rebuilt by hand.
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// FixupDeserialization runs only after all three related entities have been
				// restored and re-subscribed.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced by the FK field is / should be dereferenced and sync info is removed. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field changes directly, the old related entity is detached and notified.
			// The FK value just set is not reset, since resetFKFields is false.
			switch((VesParticularCatalogueMappingFieldIndex)fieldIndex)
			{
				case VesParticularCatalogueMappingFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case VesParticularCatalogueMappingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesParticularCatalogueMappingFieldIndex.VlkIdAttribute:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the specified name, which represents an 'foreign key' field</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Containing the relations for the field specified in a RelationCollection, or an empty collection when the fieldname specified isn't a fieldname in this entity or isn't a relation.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdAttribute);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks a passed in recursion check collection if an one way relation is to be set up in this object type.</summary>
		/// <param name="propertyName">The name of the related entity property to which the check collection applies. Used to check in both directions (checks if the first
		/// item in relatedEntity is equal to an entity who's property has the has the name 'propertyname'. (together with the rest of the check collection items) And opposite)</param>
		/// <remarks>Used by SetRelatedEntity method to check recursion. Will call the method with the same name in the base class as well (if present)</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the answer for null
					// comes only from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					// When the related side asks to unset, it is not signalled back, which avoids
					// ping-ponging between the two sides. The matching FK field is reset.
					DesetupSyncVesparticular(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one, so this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All three related entities sit on the PK side, so a recursive save writes them
			// before this row, which needs their keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes no related entities, so a deleted row
				// does not drag its graph along.
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesParticularCatalogueMappingRelations().GetAllRelations();
		}
		
		/// <summary> Sets up the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so handlers are not subscribed twice.
			// Otherwise the old entity is fully detached before the new one is attached.
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularCatalogueMappingRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>
		/// Handles property change notifications from 'Vesparticular'.
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesparticularPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Sets up the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularCatalogueMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>
		/// Handles property change notifications from 'Vessel'.
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Sets up the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularCatalogueMappingRelations.VesselAttributeLookupEntityUsingVlkIdAttributeStatic, true, new string[] { } );
			}
		}
		
		/// <summary>
		/// Handles property change notifications from 'VesselAttributeLookup'.
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Gets a predicate expression which filters on val</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket extraFilterInfo = new RelationPredicateBucket();
			// The filter uses the current PtrId value. With no PtrId set, it compares against null
			// and matches nothing useful.
			extraFilterInfo.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId), null, ComparisonOperator.Equal, PtrId));
			return extraFilterInfo;
		}


		/// <summary>Gets a predicate expression which filters on val</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket extraFilterInfo = new RelationPredicateBucket();
			// The filter compares VesselFields.VesId with this entity's VesId, taking the value at
			// call time.
			extraFilterInfo.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId), null, ComparisonOperator.Equal, VesId));
			return extraFilterInfo;
		}


		/// <summary>Gets a predicate expression which filters on val</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket extraFilterInfo = new RelationPredicateBucket();
			// The FK field VlkIdAttribute maps to the VlkId field on the lookup entity, not to a
			// field of the same name.
			extraFilterInfo.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId), null, ComparisonOperator.Equal, VlkIdAttribute));
			return extraFilterInfo;
		}


		/// <inheritdoc />
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesParticularCatalogueMappingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used for recursive entity graph saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue. Used for recursive entity graph saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns><c>true</c> Yes</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);

			return toReturn;
		}


		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table, so a lookup by any of these field names
			// succeeds rather than throwing.
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpmCatalogCategoryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpmIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpmIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpmUpdatedOn", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			// The name VesParticularCatalogueMappings is the property on the related side that
			// holds this entity. It must match that side's name for the back-reference to be
			// removed.
			this.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularCatalogueMappingRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "VesParticularCatalogueMappings", resetFKFields, new int[] { (int)VesParticularCatalogueMappingFieldIndex.PtrId } );		
			_vesparticular = null;
		}
		
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularCatalogueMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesParticularCatalogueMappings", resetFKFields, new int[] { (int)VesParticularCatalogueMappingFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularCatalogueMappingRelations.VesselAttributeLookupEntityUsingVlkIdAttributeStatic, true, signalRelatedEntity, "VesParticularCatalogueMappings", resetFKFields, new int[] { (int)VesParticularCatalogueMappingFieldIndex.VlkIdAttribute } );		
			_vesselAttributeLookup = null;
		}
		
		/// <summary> initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The Initializing and Initialized hooks bracket field creation and member setup, so
			// overrides of OnInitialized see a fully built entity.
			OnInitializing();
			// A caller-supplied fields object is used as given; only when none is supplied are
			// fresh fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Gets all custom properties of this object instance (which are not of the type object, but of a real type)</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion
		/// <summary>Gets the Relations object with the information about the relations of this Entity with other entities. Can be used for more advanced relation handling</summary>
		public static VesParticularCatalogueMappingRelations Relations
		{
			// A new relations object is built on every access, so callers must not rely on getting
			// the same instance back.
			get { return new VesParticularCatalogueMappingRelations(); }
		}


		/// <summary> Creates a new PrefetchPathElement2 instance, which represents a PrefetchPath element object with which related entities can be fetched, related to entity VesparticularEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			// Taking element [0] relies on GetRelationsForField returning exactly one relation for
			// "Vesparticular". Renaming the case there breaks this getter.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))) , (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularCatalogueMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> Creates a new PrefetchPathElement2 instance, which represents a PrefetchPath element object with which related entities can be fetched, related to entity VesselEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Taking element [0] relies on the "Vessel" case in GetRelationsForField.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))) , (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularCatalogueMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> Creates a new PrefetchPathElement2 instance, which represents a PrefetchPath element object with which related entities can be fetched, related to entity VesselAttributeLookupEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			// Taking element [0] relies on the "VesselAttributeLookup" case in
			// GetRelationsForField.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory))) , (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularCatalogueMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		#region Custom Properties

		/// <summary> The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;	}
		}

		/// <summary> Gets all field's custom properties, stored per field name.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;	}
		}

		/// <summary> Gets the field's custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion
		
		#region Field Properties						


		/// <summary> The PtrId property of the Entity VesParticularCatalogueMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "VesParticularCatalogueMapping"."PTR_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 36<br/>
		/// Table field behavior characteristics (is nullable, is readonly): False, False<br/>
		/// </remarks>
		public virtual System.String PtrId
		{ 
			get { return (System.String)GetValue((int)VesParticularCatalogueMappingFieldIndex.PtrId, true); }
			set	{ SetValue((int)VesParticularCatalogueMappingFieldIndex.PtrId, value);}
		}

		/// <summary> The Rowguid property of the Entity VesParticularCatalogueMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "VesParticularCatalogueMapping"."ROWGUID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): False, False<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)VesParticularCatalogueMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesParticularCatalogueMappingFieldIndex.Rowguid, value);}
		}

		/// <summary> The VesId property of the Entity VesParticularCatalogueMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "VesParticularCatalogueMapping"."VES_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is readonly): False, False<br/>
		/// </remarks>
		public virtual System.String VesId
		{ 
			get { return (System.String)GetValue((int)VesParticularCatalogueMappingFieldIndex.VesId, true); }
			set	{ SetValue((int)VesParticularCatalogueMappingFieldIndex.VesId, value);}
		}

		/// <summary> The VlkIdAttribute property of the Entity VesParticularCatalogueMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "VesParticularCatalogueMapping"."VLK_ID_ATTRIBUTE"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 36<br/>
		/// Table field behavior characteristics (is nullable, is readonly): False, False<br/>
		/// </remarks>
		public virtual System.String VlkIdAttribute
		{ 
			get { return (System.String)GetValue((int)VesParticularCatalogueMappingFieldIndex.VlkIdAttribute, true); }
			set	{ SetValue((int)VesParticularCatalogueMappingFieldIndex.VlkIdAttribute, value);}
		}

		/// <summary> The VpmCatalogCategoryId property of the Entity VesParticularCatalogueMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "VesParticularCatalogueMapping"."VPM_CATALOG_CATEGORY_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 40<br/>
		/// Table field behavior characteristics (is nullable, is readonly): False, False<br/>
		/// </remarks>
		public virtual System.String VpmCatalogCategoryId
		{ 
			get { return (System.String)GetValue((int)VesParticularCatalogueMappingFieldIndex.VpmCatalogCategoryId, true); }
			set	{ SetValue((int)VesParticularCatalogueMappingFieldIndex.VpmCatalogCategoryId, value);}
		}

		/// <summary> The VpmCreatedBy property of the Entity VesParticularCatalogueMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "VesParticularCatalogueMapping"."VPM_CREATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is readonly): False, False<br/>
		/// </remarks>
		public virtual System.String VpmCreatedBy
		{ 
			get { return (System.String)GetValue((int)VesParticularCatalogueMappingFieldIndex.VpmCreatedBy, true); }
			set	{ SetValue((int)VesParticularCatalogueMappingFieldIndex.VpmCreatedBy, value);}
		}

		/// <summary> The VpmCreatedOn property of the Entity VesParticularCatalogueMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "VesParticularCatalogueMapping"."VPM_CREATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): False, False<br/>
		/// </remarks>
		public virtual System.DateTime VpmCreatedOn
		{ 
			get { return (System.DateTime)GetValue((int)VesParticularCatalogueMappingFieldIndex.VpmCreatedOn, true); }
			set	{ SetValue((int)VesParticularCatalogueMappingFieldIndex.VpmCreatedOn, value);}
		}

		/// <summary> The VpmId property of the Entity VesParticularCatalogueMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "VesParticularCatalogueMapping"."VPM_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 36<br/>
		/// Table field behavior characteristics (is nullable, is readonly): False, True<br/>
		/// </remarks>
		public virtual System.String VpmId
		{ 
			get { return (System.String)GetValue((int)VesParticularCatalogueMappingFieldIndex.VpmId, true); }
			set	{ SetValue((int)VesParticularCatalogueMappingFieldIndex.VpmId, value);}
		}

		/// <summary> The VpmIsActive property of the Entity VesParticularCatalogueMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "VesParticularCatalogueMapping"."VPM_IS_ACTIVE"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False<br/>
		/// Property behavior characteristics (is nullable): True<br/>
		/// </remarks>
		public virtual System.Nullable<System.Boolean> VpmIsActive
		{ 
			// VpmIsActive is the only nullable column here. The false flag lets GetValue return
			// null rather than a default for a null value.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesParticularCatalogueMappingFieldIndex.VpmIsActive, false); }
			set	{ SetValue((int)VesParticularCatalogueMappingFieldIndex.VpmIsActive, value);}
		}

		/// <summary> The VpmIsDeleted property of the Entity VesParticularCatalogueMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "VesParticularCatalogueMapping"."VPM_IS_DELETED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): False, False<br/>
		/// </remarks>
		public virtual System.Boolean VpmIsDeleted
		{ 
			get { return (System.Boolean)GetValue((int)VesParticularCatalogueMappingFieldIndex.VpmIsDeleted, true); }
			set	{ SetValue((int)VesParticularCatalogueMappingFieldIndex.VpmIsDeleted, value);}
		}

		/// <summary> The VpmUpdatedBy property of the Entity VesParticularCatalogueMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "VesParticularCatalogueMapping"."VPM_UPDATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is readonly): False, False<br/>
		/// </remarks>
		public virtual System.String VpmUpdatedBy
		{ 
			get { return (System.String)GetValue((int)VesParticularCatalogueMappingFieldIndex.VpmUpdatedBy, true); }
			set	{ SetValue((int)VesParticularCatalogueMappingFieldIndex.VpmUpdatedBy, value);}
		}

		/// <summary> The VpmUpdatedOn property of the Entity VesParticularCatalogueMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on table field: "VesParticularCatalogueMapping"."VPM_UPDATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): False, False<br/>
		/// </remarks>
		public virtual System.DateTime VpmUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)VesParticularCatalogueMappingFieldIndex.VpmUpdatedOn, true); }
			set	{ SetValue((int)VesParticularCatalogueMappingFieldIndex.VpmUpdatedOn, value);}
		}
		#endregion
		#region Custom Properties
		
		/// <summary> Gets / sets related entity of type 'VesparticularEntity' which is related to this entity. Setting this property will synchronize FK fields and IEntityRelation objects. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			// During deserialization the sync is set up directly, bypassing the navigator logic,
			// which would otherwise touch FK fields and the related side's collection while the
			// graph is still half built.
			set { if(this.IsDeserializing) { SetupSyncVesparticular(value); } else { SetSingleRelatedEntityNavigator(value, "VesParticularCatalogueMappings", "Vesparticular", _vesparticular, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which is related to this entity. Setting this property will synchronize FK fields and IEntityRelation objects. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "VesParticularCatalogueMappings", "Vessel", _vessel, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which is related to this entity. Setting this property will synchronize FK fields and IEntityRelation objects. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncVesselAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "VesParticularCatalogueMappings", "VesselAttributeLookup", _vesselAttributeLookup, true); } }
		}


		/// <summary>This property tells you if the object is in a hierarchy of objects, and which type it has.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>This property tells you if the instantiated object is an subtype or root type of an hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{ 
			get { return false; }
		}
		
		/// <summary>The type of this instantiated entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularCatalogueMappingEntity; }
		}
		#endregion

#region Custom Entity code

		/// <inheritdoc />
		/// <summary> Called after the initialization of this object has completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation

		/// <summary>
		/// Flag, determines if this instance is in a valid state.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Occurs when [validation changed].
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
				// ValidationChanged fires only when the value actually flips, not on every
				// assignment.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates the business rules
		/// </summary>
		/// <returns>True if business rules are met</returns>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				// Each rule returns null or empty for a pass and any other text as the error
				// message.
				var validationResult = item.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// A failing rule records its message under the rule's key as the field name,
					// then raises PropertyChanged for that field so bound UIs refresh.
					SetEntityFieldError(item.Key, validationResult, false);
					OnPropertyChanged(item.Key);
				}
			}

			// set IsValid false if there are errors
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region Auditing
		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save through the global service locator. A
			// locator with no registered IContextUserService makes every audited save fail here.
			var userContextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			//Loop through the fields and check if they qualify as audit fields
			foreach (var fieldName in Fields.GetFieldNames())
			{
				//Don't touch any of the audit fields for Update operation
				if (IsNew)
				{
					// The match is by name suffix across all fields. Here it hits VpmCreatedBy,
					// and any field whose name ends in CreatedBy would be stamped the same way.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field is left as it was, not
						// cleared. A new row then keeps whatever the caller set, which may be
						// nothing.
						if (userContextService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userContextService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// This is local time from DateTime.Now, not UTC. CreatedOn and UpdatedOn
						// come from separate calls, so on an insert they can differ slightly.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContextService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userContextService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		#region Public Members
		/// <summary>
		/// Defaults to false, so auditing runs unless a caller opts out for this instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <inheritdoc />
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is audited and validated as well.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the Created and Updated fields are saved exactly as
			// the caller set them. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after auditing, so audit values are in place when the rules run. It
			// runs before key generation, so an entity that fails validation throws without ever
			// getting a generated key.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever set. ValidateThis
				// also treats null as valid, so this branch is reached only through the count
				// test.
				if (this.DataErrorInfoErrorsPerField!=null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				
				// The message joins every field error currently recorded, each on its own line.
				// The exception carries this entity, so callers can inspect it instead of parsing
				// the text.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			//Begin Auto Generating Primary Key
			if (IsNew)
			{
				// A key is generated only when the entity is new, the primary key has exactly one
				// field, that field is a string, and its value is still null. A caller-supplied
				// VpmId is kept, and composite or non-string keys are never generated here.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved only when a key is actually missing, so
							// saves of entities that already carry a key never touch the service
							// locator for it.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it supports this entity. If
							// it declines, the key stays null and the save goes ahead with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
			//End Auto Generating Primary Key
		}



		/// <summary>
		/// Sets the field error with the specified fieldname to the error value.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The error value.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets code outside the entity, such as related-entity checks, attach an error to
			// a field of this entity. The error then counts toward ValidateThis and so blocks the
			// save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		/// <summary>
		/// Member names (property names) of the references in this entity to other related entities. Can be used for Exclude fields for JSON serialization for instance. 
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
		}
		#endregion
		#endregion
	}
}
