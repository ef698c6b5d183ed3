using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PrlPeriodTimeSheetPayscale'.<br/><br/></summary>
	[Serializable]
	public class PrlPeriodTimeSheetPayscaleEntity : CommonEntityBase
	{
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private PrlPeriodTimeSheetEntity _prlPeriodTimeSheet;
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		static PrlPeriodTimeSheetPayscaleEntity()
		{
			// The static field property tables are built once per type and shared by all
			// instances, so they must not be changed per entity.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// The rules map field names to checks that return an error message, or null or empty when
		/// the field is valid. ValidateThis records the error under that field name.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary>Creates a new PrlPeriodTimeSheetPayscaleEntity object.</summary>
		public PrlPeriodTimeSheetPayscaleEntity() : base("PrlPeriodTimeSheetPayscaleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Creates a new PrlPeriodTimeSheetPayscaleEntity object using the passed in IEntityFields object</summary>
		/// <remarks>Doesn't have to be called by code outside of an LLBLGen Pro generated framework, unless you are working with self-servicing or manually constructing a custom dependency injection scenario.</remarks>
		/// <param name="fields">IEntityFields object to take the fields collection from.</param>
		public PrlPeriodTimeSheetPayscaleEntity(IEntityFields2 fields) : base("PrlPeriodTimeSheetPayscaleEntity") { InitClassEmpty(null, fields); }

		/// <summary>Creates a new PrlPeriodTimeSheetPayscaleEntity object using the passed in IValidator object for validation support</summary>
		/// <param name="validator">IValidator object to use for validation support</param>
		public PrlPeriodTimeSheetPayscaleEntity(IValidator validator) : base("PrlPeriodTimeSheetPayscaleEntity") { InitClassEmpty(validator, null); }

		/// <summary>Creates a new PrlPeriodTimeSheetPayscaleEntity object using the PspId PK value.<br/><br/></summary>
		/// <param name="pspId">PK value for PrlPeriodTimeSheetPayscale which is set on this PrlPeriodTimeSheetPayscale object</param>
		public PrlPeriodTimeSheetPayscaleEntity(System.String pspId) : base("PrlPeriodTimeSheetPayscaleEntity")
		{
			// The key is set after initialization because setting a field requires the Fields
			// collection to exist.
			InitClassEmpty(null, null);
			this.PspId = pspId;
		}

		/// <summary>Creates a new PrlPeriodTimeSheetPayscaleEntity object using the PspId PK value.<br/><br/></summary>
		/// <param name="pspId">PK value for PrlPeriodTimeSheetPayscale which is set on this PrlPeriodTimeSheetPayscale object</param>
		/// <param name="validator">The custom validator object for this PrlPeriodTimeSheetPayscaleEntity</param>
		public PrlPeriodTimeSheetPayscaleEntity(System.String pspId, IValidator validator) : base("PrlPeriodTimeSheetPayscaleEntity")
		{
			InitClassEmpty(validator, null);
			this.PspId = pspId;
		}
		
		/// <summary> Deserialization constructor for true .NET serialization. When the object graph has to be de-serialized from a stream it wil be done using this constructor.
		/// The constructor will delegate the call to its base type.</summary>
		/// <param name="info"> The SerializationInfo to read the values from</param>
		/// <param name="context"> The context for the serialization. This context can cause different results, depending on the place of serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlPeriodTimeSheetPayscaleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{	
			   // The field initializer does not run for the serialization constructor, so the
			   // rules dictionary is created here. Without it ValidateThis would throw on a
			   // deserialized entity.
			   _validationRules= new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either. Reading them would fail on missing entries.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Desync hack: deserialize the entity instead of relying on FixupDeserialization
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName!=null)
				{
					// The AfterSave handler is attached again by hand because event subscriptions
					// are not part of the serialized graph.
					_crewPayScaleItemName.AfterSave += OnEntityAfterSave;
				}
				// Desync hack: deserialize the entity instead of relying on FixupDeserialization
				_prlPeriodTimeSheet = (PrlPeriodTimeSheetEntity)info.GetValue("_prlPeriodTimeSheet", typeof(PrlPeriodTimeSheetEntity));
				if(_prlPeriodTimeSheet!=null)
				{
					_prlPeriodTimeSheet.AfterSave += OnEntityAfterSave;
				}

				// Fixup runs only after both related fields are restored, so the base class sees
				// the full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Will perform a desync of the key value. Will only be updated if all fields which make up the PK or unique constraint are fetched or set. Is protected and runs dependent of the generic type passed to it. Override this method in your entity subclass to get a public wrapper.</summary>
		/// <param name="fieldIndex">Index of the FK field which should be desynced.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field drops the related entity object it no longer matches.
			// It signals the other side but keeps the new key value.
			switch((PrlPeriodTimeSheetPayscaleFieldIndex)fieldIndex)
			{
				case PrlPeriodTimeSheetPayscaleFieldIndex.PsnId:
					// resetFKFields is false here, so the PsnId value just set is not reset.
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				case PrlPeriodTimeSheetPayscaleFieldIndex.PtsId:
					// resetFKFields is false here, so the PtsId value just set is not reset.
					DesetupSyncPrlPeriodTimeSheet(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// Sets related Entity objects on this Entity object Property collection
		/// </summary>
		/// <param name="propertyName">Name of the property to set the related object on</param>
		/// <param name="entity">Entity object to set in the property</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names other than the two navigators go to OnSetRelatedEntityProperty, so partial
			// classes can handle extra properties.
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "PrlPeriodTimeSheet":
					this.PrlPeriodTimeSheet = (PrlPeriodTimeSheetEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>
		/// Gets the relations needed to reach the related entity mapped by the field name passed in
		/// </summary>
		/// <param name="fieldName">The field name this filter is for</param>
		/// <returns>RelationCollection with the relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations needed to reach the related entity mapped by the field name passed in
		/// </summary>
		/// <param name="fieldName">The field name this filter is for</param>
		/// <returns>RelationCollection with the relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					toReturn.Add(Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "PrlPeriodTimeSheet":
					toReturn.Add(Relations.PrlPeriodTimeSheetEntityUsingPtsId);
					break;
			}
			return toReturn;
		}


		/// <summary> Checks the one way relations. Uses polymorphism to determine which relations are one way. </summary>
		/// <returns>True if there are one way relations set, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null)));
				default: 
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity passed in as the related entity mapped by the field name passed in.</summary>
		/// <param name="fieldName">Name of the field to set the related entity for.</param>
		/// <param name="relatedEntity">The related entity to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "PrlPeriodTimeSheet":
					SetupSyncPrlPeriodTimeSheet(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity by calling the Desetup method for the given related entity, passing the IEntity2 instance</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">set to true when the other end is considered to be the 1 side of a 1:n relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					// Unsetting resets PsnId and does not signal back, because the call comes from
					// the related side.
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "PrlPeriodTimeSheet":
					// Unsetting resets PtsId and does not signal back, because the call comes from
					// the related side.
					DesetupSyncPrlPeriodTimeSheet(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related instances where the entity was tried to be saved but was deferred because of a mutual dependency. As it should be saved to save this entity as well, all related entities of this type are returned.</summary>
		/// <returns>List with instances to try to save later on again.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related instances which depend on this entity, meaning instances which have to be saved BEFORE this entity.</summary>
		/// <returns>List with entity objects which have to be saved first, otherwise FK constraints will be violated.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both parents must be saved before this row so that PsnId and PtsId hold real keys
			// when it is inserted.
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_prlPeriodTimeSheet!=null)
			{
				toReturn.Add(_prlPeriodTimeSheet);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with (base)EntityCollecion references. Is used for transactions and for refetching the entity from the persistent storage. By default it assumes default lazy loaded member collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// These custom values are written here at the beginning of the serialization procedure because writing these fields can cause
			// the serialization to go into infinite loops if the related entity was not yet serialized. We're bypassing the base class
			// behavior here because we're manually serializing this data.
	   		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related entities, so
				// deserializing it does not bring back links to rows being removed.
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_prlPeriodTimeSheet", (!this.MarkedForDeletion?_prlPeriodTimeSheet:null));
			}
			// The related entities are written before the base data on purpose, as the note above
			// explains. Moving this call first would undo that.
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			set
			{
				// During deserialization the link is set up directly, because the navigator would
				// also signal the other side, which may not be fully restored yet.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					// The navigator also updates the PrlPeriodTimeSheetPayscales collection on the
					// related item name, keeping both sides in sync.
					SetSingleRelatedEntityNavigator(value, "PrlPeriodTimeSheetPayscales", "CrewPayScaleItemName", _crewPayScaleItemName, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PrlPeriodTimeSheetEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PrlPeriodTimeSheetEntity PrlPeriodTimeSheet
		{
			get { return _prlPeriodTimeSheet; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPrlPeriodTimeSheet(value);
				}
				else
				{
					// The navigator also updates the PrlPeriodTimeSheetPayscales collection on the
					// timesheet, keeping both sides in sync.
					SetSingleRelatedEntityNavigator(value, "PrlPeriodTimeSheetPayscales", "PrlPeriodTimeSheet", _prlPeriodTimeSheet, true);
				}
			}
		}

		/// <summary>Returns hard-coded mapping informatio for this EntitySubType.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;


		/// <summary>Returns hard-coded mapping informatio for this EntityType.</summary>
		protected override bool LLBLGenProIsSubType => false;


		/// <summary>Returns hard-coded mapping informatio for this Entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetPayscaleEntity;


		/// <summary>Returns the static relations object of this entity.</summary>
		public static PrlPeriodTimeSheetPayscaleRelations Relations => new PrlPeriodTimeSheetPayscaleRelations();


		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> The data returned from this property must be in sync with the content of the embedded resource 'Properties.CustomProperties.xml' at time of generation!</remarks>
		public static Dictionary<string, string> CustomProperties => _customProperties;


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPayScaleItemName' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			get
			{
				// The relation is taken from GetRelationsForField, so the field name here must
				// match a case in that switch, or the indexer fails on an empty collection. 1209
				// is this entity's type value, as in LLBLGenProEntityTypeValue.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetPayscaleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrlPeriodTimeSheet' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodTimeSheet
		{
			get
			{
				// The field name here must match a case in GetRelationsForField, or the indexer
				// fails on an empty collection.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodTimeSheetEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPeriodTimeSheet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetPayscaleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetEntity, 0, null, null, null, null, "PrlPeriodTimeSheet", RelationType.ManyToOne);
			}
		}


		/// <summary> The custom properties per field for this entity type.</summary>
		/// <remarks> The data returned from this property must be in sync with the content of the embedded resource 'Properties.FieldProperties.xml' at time of generation!</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties => _fieldsCustomProperties;

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> The data returned from this property must be in sync with the content of the embedded resource 'Properties.CustomProperties.xml' at time of generation!</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;


		/// <summary> The custom properties per field for this entity type.</summary>
		/// <remarks> The data returned from this property must be in sync with the content of the embedded resource 'Properties.FieldProperties.xml' at time of generation!</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;
		
		/// <summary> The PsnId property of the Entity PrlPeriodTimeSheetPayscale<br/><br/></summary>
		public virtual System.String PsnId
		{
			// PsnId is the foreign key to the pay scale item name. Setting it triggers
			// PerformDesyncSetupFKFieldChange.
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PsnId, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PsnId, value); }
		}

		/// <summary> The PspCancelled property of the Entity PrlPeriodTimeSheetPayscale<br/><br/></summary>
		public virtual Nullable<System.Boolean> PspCancelled
		{
			// This value is nullable, so null means no value was stored, not false.
			get { return (Nullable<System.Boolean>)GetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PspCancelled, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PspCancelled, value); }
		}

		/// <summary> The PspCreatedBy property of the Entity PrlPeriodTimeSheetPayscale<br/><br/></summary>
		public virtual System.String PspCreatedBy
		{
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PspCreatedBy, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PspCreatedBy, value); }
		}

		/// <summary> The PspCreatedOn property of the Entity PrlPeriodTimeSheetPayscale<br/><br/></summary>
		public virtual System.DateTime PspCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PspCreatedOn, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PspCreatedOn, value); }
		}

		/// <summary> The PspId property of the Entity PrlPeriodTimeSheetPayscale<br/><br/></summary>
		public virtual System.String PspId
		{
			// PspId is the string primary key. It stays null until it is set or generated during
			// OnBeforeEntitySave.
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PspId, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PspId, value); }
		}

		/// <summary> The PspUpdatedBy property of the Entity PrlPeriodTimeSheetPayscale<br/><br/></summary>
		public virtual System.String PspUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PspUpdatedBy, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PspUpdatedBy, value); }
		}

		/// <summary> The PspUpdatedOn property of the Entity PrlPeriodTimeSheetPayscale<br/><br/></summary>
		public virtual System.DateTime PspUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PspUpdatedOn, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PspUpdatedOn, value); }
		}

		/// <summary> The PspValue property of the Entity PrlPeriodTimeSheetPayscale<br/><br/></summary>
		public virtual Nullable<System.Decimal> PspValue
		{
			// This value is nullable, so null means no value was stored, not zero.
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PspValue, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PspValue, value); }
		}

		/// <summary> The PtsId property of the Entity PrlPeriodTimeSheetPayscale<br/><br/></summary>
		public virtual System.String PtsId
		{
			// PtsId is the foreign key to the timesheet. Setting it triggers
			// PerformDesyncSetupFKFieldChange.
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PtsId, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.PtsId, value); }
		}

		/// <summary> The Rowguid property of the Entity PrlPeriodTimeSheetPayscale<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetPayscaleFieldIndex.Rowguid, value); }
		}



		/// <summary> Represents the navigator which is mapped onto the association 'PrlPeriodTimeSheetPayscale.CrewPayScaleItemName - CrewPayScaleItem.PrlPeriodTimeSheetPayscales (n:1)'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filter matches on the current PsnId value even when no related entity object is
			// loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));

			return bucket;
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PrlPeriodTimeSheetPayscale.PrlPeriodTimeSheet - PrlPeriodTimeSheet.PrlPeriodTimeSheetPayscales (n:1)'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodTimeSheet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filter matches on the current PtsId value even when no related entity object is
			// loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodTimeSheetFields.PtsId, null, ComparisonOperator.Equal, this.PtsId));

			return bucket;
		}



		/// <summary>Returns a new IEntityFactory instance which is capable of creating new instances of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodTimeSheetPayscaleEntityFactory)); }

		
	/// <summary>Adds the member collections which are to be prefetched for this entity to the bucket passed in, recursively</summary>
	/// <param name="collectionsQueue">Queue to add the member collections which are to be prefetched for this entity to </param>
	protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
	  base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		

	}

	/// <summary>Gets the member collection Prefetch results from the queue passed in</summary>
	/// <param name="collectionsQueue">queue to get the results from</param>
	protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
	  base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
	  

	}

	/// <summary>Determines if this entity has populated member entity collections</summary>
	/// <returns>True if this entity has populated member entity collections, false otherwise</returns>
	protected override bool HasPopulatedMemberEntityCollections()
	{
	  return false || base.HasPopulatedMemberEntityCollections();
	}

	/// <summary>Creates the member entity collections queue for the queue passed in for this entity and all subelements</summary>
	/// <param name="collectionsQueue">queue to add the collections to</param>
	/// <param name="requiredQueue">queue to indicate which elements are required to have data</param>
	protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
	{
	  base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		

	}

	/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
	/// <returns>Dictionary with per name the related referenced data element</returns>
	protected override Dictionary<string, object> GetRelatedData()
	{
		Dictionary<string, object> toReturn = new Dictionary<string, object>();
		// The values may be null when a relation is not loaded. Both keys are always present.
		toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
		toReturn.Add("PrlPeriodTimeSheet", _prlPeriodTimeSheet);
		return toReturn;
	}



	/// <summary>Initializes this entity type by loading the members whose persistence is managed by this entity type.</summary>
	private void InitClassMembers()
	{
		PerformDependencyInjection();

		OnInitClassMembersComplete();
	}


	/// <summary>Method which initializes the hashtables for the custom properties and field custom properties.</summary>
	/// <remarks>Sets the static custom property collections.</remarks>
	private static void SetupCustomPropertyHashtables()
	{
		_customProperties = new Dictionary<string, string>();
		_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

		Dictionary<string, string> fieldHashtable;
		fieldHashtable = new Dictionary<string, string>();
		// Every field gets its own empty table, so a lookup by any field name succeeds instead of
		// throwing KeyNotFoundException.
		_fieldsCustomProperties.Add("PsnId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("PspCancelled", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("PspCreatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("PspCreatedOn", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("PspId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("PspUpdatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("PspUpdatedOn", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("PspValue", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("PtsId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
	}
		
	/// <summary>Performs the desync setup when an FK field has been set. It will remove the current relation to the related entity, if set</summary>
	/// <param name="signalRelatedEntity">If set to false, it won't inform the related entity of the desync setup, otherwise it will (default).</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the old related entity. Not used for 1:1 relations.</param>
	private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
	{
		this.PerformDesetupSyncRelatedEntity(_crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodTimeSheetPayscaleRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PrlPeriodTimeSheetPayscales", resetFKFields, new int[] { (int)PrlPeriodTimeSheetPayscaleFieldIndex.PsnId } );		
		// The field is cleared after the base call, because that call still needs the old instance
		// to unsubscribe its handler.
		_crewPayScaleItemName = null;
	}
	
	/// <summary>setups the sync logic for member _crewPayScaleItemName</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
	{
		// Setting the same instance again does nothing, which avoids detaching and reattaching its
		// change handler.
		if(_crewPayScaleItemName!=relatedEntity)
		{		
			// The old item name is detached first and its PsnId reset. The new entity then
			// supplies the key through the sync setup.
			DesetupSyncCrewPayScaleItemName(true, true);
			_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodTimeSheetPayscaleRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] { } );
		}
	}
	
	/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This will forward the notifications to the designated methods.</summary>
	/// <param name="sender"> </param>
	/// <param name="e"> </param>
	void OnCrewPayScaleItemNamePropertyChanged( object sender, PropertyChangedEventArgs e )
	{
		switch( e.PropertyName )
		{
			default:
				break;
		}
	}
	
	/// <summary>Performs the desync setup when an FK field has been set. It will remove the current relation to the related entity, if set</summary>
	/// <param name="signalRelatedEntity">If set to false, it won't inform the related entity of the desync setup, otherwise it will (default).</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the old related entity. Not used for 1:1 relations.</param>
	private void DesetupSyncPrlPeriodTimeSheet(bool signalRelatedEntity, bool resetFKFields)
	{
		this.PerformDesetupSyncRelatedEntity(_prlPeriodTimeSheet, new PropertyChangedEventHandler( OnPrlPeriodTimeSheetPropertyChanged ), "PrlPeriodTimeSheet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodTimeSheetPayscaleRelations.PrlPeriodTimeSheetEntityUsingPtsIdStatic, true, signalRelatedEntity, "PrlPeriodTimeSheetPayscales", resetFKFields, new int[] { (int)PrlPeriodTimeSheetPayscaleFieldIndex.PtsId } );		
		// The field is cleared after the base call, because that call still needs the old instance
		// to unsubscribe its handler.
		_prlPeriodTimeSheet = null;
	}
	
	/// <summary>setups the sync logic for member _prlPeriodTimeSheet</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncPrlPeriodTimeSheet(IEntityCore relatedEntity)
	{
		// Setting the same instance again does nothing, which avoids detaching and reattaching its
		// change handler.
		if(_prlPeriodTimeSheet!=relatedEntity)
		{		
			// The old timesheet is detached first and its PtsId reset. The new entity then
			// supplies the key through the sync setup.
			DesetupSyncPrlPeriodTimeSheet(true, true);
			_prlPeriodTimeSheet = (PrlPeriodTimeSheetEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _prlPeriodTimeSheet, new PropertyChangedEventHandler( OnPrlPeriodTimeSheetPropertyChanged ), "PrlPeriodTimeSheet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodTimeSheetPayscaleRelations.PrlPeriodTimeSheetEntityUsingPtsIdStatic, true, new string[] { } );
		}
	}
	
	/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This will forward the notifications to the designated methods.</summary>
	/// <param name="sender"> </param>
	/// <param name="e"> </param>
	void OnPrlPeriodTimeSheetPropertyChanged( object sender, PropertyChangedEventArgs e )
	{
		switch( e.PropertyName )
		{
			default:
				break;
		}
	}




		/// <summary> Initializes this empty entity instance. Is called from all constructors.</summary>
		/// <remarks>Do not remove this method. This method is used by the LLBLGen Pro runtime library template code.</remarks>
		/// <param name="validator">The validator object for this PrlPeriodTimeSheetPayscaleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as they are. Otherwise a fresh field set
			// is created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Fields must be assigned before member initialization, because dependency injection
			// may read them.
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

	/// <summary>Retrieves all relations of this entity.</summary>
	/// <returns>Returns a list of all relations of this entity.</returns>
	protected override List<IEntityRelation> GetAllRelations()
	{
		return new PrlPeriodTimeSheetPayscaleRelations().GetAllRelations();
	}


		#region Included Code

		#region ValidationChanged Event
		/// <summary>
		/// Event raised when entity is validated
		/// </summary>
		/// <remarks>
		/// This event is never raised if <see cref="IsValidEntity"/> is not used.
		/// </remarks>
		public event EventHandler ValidationChanged;

		#endregion

		#region Validation Methods

		/// <summary>
		/// Boolean to indicate if Entity is valid or not
		/// </summary>
		/// <remarks>
		/// This property is refreshed only when <see cref="ValidateThis"/> is called.
		/// </remarks>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// ValidationChanged fires only when the flag actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		///To trigger validation on all the fields
		/// </summary>
		/// <returns>true if the entity has no field errors, otherwise false</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// A rule that returns null or empty sets no error, and it also does not clear
					// an earlier error on that field.
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Errors already recorded on the entity, including those set through
			// SetRelatedEntityFieldError, also make it invalid. This check reads the whole error
			// table, not just errors from the rules loop above.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region Audit Fields

		/// <summary>
		/// Sets the values for audit fields
		/// </summary>
		private void SetAuditFields()
		{
			// The service locator must be set up before any save, otherwise ServiceLocator.Current
			// fails here.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so this applies to any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn. Here those are PspCreatedBy, PspCreatedOn,
			// PspUpdatedBy and PspUpdatedOn.
			foreach (var propertyName in Fields.GetFieldNames())
			{
				// Created fields are stamped only for new entities, so later saves keep the
				// original creator and time. Updated fields are stamped on every save.
				if (IsNew && propertyName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the CreatedBy field unchanged instead of clearing it.
					// The current user is looked up again on each use rather than held in a
					// variable.
					if (userService.GetCurrentUser().UserId != null)
						Fields[propertyName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (IsNew && propertyName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC, so readers must compare these
					// stamps with local times.
					Fields[propertyName].CurrentValue = DateTime.Now;
				}

				if (propertyName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[propertyName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (propertyName.EndsWith("UpdatedOn"))
				{
					Fields[propertyName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// To Bypass Setting of Audit feilds
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

        /// <summary>
		/// To add validation before Entity  Save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, before auditing, validation and key generation.
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing keeps any audit values the caller set by hand, for example when
			// copying rows with their original stamps.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			
			// Validation runs after the audit fields are stamped, so rules see the created and
			// updated values that will actually be saved.
			if(!ValidateThis())
			{
				var errorMessage = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(var eField in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(eField.Value);
					}
				}
				// Each field error goes on its own line after the fixed message. The exception
				// carries this entity so the caller can inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
			}

			// Keys are assigned only after auditing and validation pass, so an entity that fails
			// validation throws before any key is generated.
			if (IsNew)
			{

				// Key generation covers only a single string key column. Composite or non-string
				// keys are left exactly as the caller set them.
				if(PrimaryKeyFields.Count == 1)
				{
					
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						//is primary key field not set yet 
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// A new string key is generated only when the key generator accepts
							// this entity as using the standard identifier form. Otherwise the key
							// stays null and the insert goes ahead without a value, so callers
							// with other key schemes must set PspId themselves.
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyValue = idGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
				
			}
		}

		/// <summary>
		/// To set error for a single field of the entity and raise PropertyChanged event for the fieldname
		/// </summary>
		/// <param name="fieldname">Fieldname associated with error</param>
		/// <param name="result">error message to pass</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Passing false adds the error without clearing the entity's other field errors. The
			// next ValidateThis then reports the entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion



		/// <summary>Member names as string, so it's easier to use them in PredicateExpressions.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPayScaleItemName.</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			/// <summary>Member name PrlPeriodTimeSheet.</summary>
			public static readonly string PrlPeriodTimeSheet = "PrlPeriodTimeSheet";
		}
	}
}
