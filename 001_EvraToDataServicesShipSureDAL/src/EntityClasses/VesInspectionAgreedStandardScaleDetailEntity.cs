using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 've_inspection_agreed_standard_scale_detail'.<br/><br/></summary>
	[Serializable]
	public class VesInspectionAgreedStandardScaleDetailEntity : CommonEntityBase
	{
		private EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>	_vesInspectionAgreedStandardScaleDetails;
		private InspectionTemplateSectionEntity	_inspectionTemplateSection;
		private VesInspectionAgreedStandardScaleDetailEntity _vesInspectionAgreedStandardScaleDetail;
		private VesInspectionAgreedStandardScaleTemplateEntity _vesInspectionAgreedStandardScaleTemplate;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name InspectionTemplateSection</summary>
			public static readonly string InspectionTemplateSection = "InspectionTemplateSection";														 
			/// <summary>Member name VesInspectionAgreedStandardScaleDetail</summary>
			public static readonly string VesInspectionAgreedStandardScaleDetail = "VesInspectionAgreedStandardScaleDetail";														 
			/// <summary>Member name VesInspectionAgreedStandardScaleTemplate</summary>
			public static readonly string VesInspectionAgreedStandardScaleTemplate = "VesInspectionAgreedStandardScaleTemplate";														 
			/// <summary>Member name VesInspectionAgreedStandardScaleDetails</summary>
			public static readonly string VesInspectionAgreedStandardScaleDetails = "VesInspectionAgreedStandardScaleDetails";														 
		}
		#endregion

		
		#region Custom Types
		/// <summary>
		/// Deletes current entity
		/// </summary>
		public void DeleteVesselInspectionScaleDetail()
		{
			// This is a soft delete. It only sets the flag, and the row stays in place until the
			// entity is saved; queries must filter on AsdDeleted to hide it. Child lines are not
			// flagged.
			AsdDeleted = true;
		}
		#endregion


		#region Class Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="VesInspectionAgreedStandardScaleDetailEntity"/> class.
		/// </summary>
		public VesInspectionAgreedStandardScaleDetailEntity():base("VesInspectionAgreedStandardScaleDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesInspectionAgreedStandardScaleDetailEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesInspectionAgreedStandardScaleDetailEntity(IEntityFields2 fields):base("VesInspectionAgreedStandardScaleDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesInspectionAgreedStandardScaleDetailEntity"/> class using a type specific predicate expression
		/// </summary>
		/// <param name="validator">The validator object for this VesInspectionAgreedStandardScaleDetailEntity</param>
		public VesInspectionAgreedStandardScaleDetailEntity(IValidator validator):base("VesInspectionAgreedStandardScaleDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VesInspectionAgreedStandardScaleDetailEntity"/> class using a type specific predicate expression
		/// </summary>
		/// <param name="asdId">PK value for VesInspectionAgreedStandardScaleDetail which data should be fetched into this VesInspectionAgreedStandardScaleDetail object</param>
		/// <exception cref="EntityIdDefinitionIsIncompleteException">Thrown when the amount of primary key values passed in (1) doesn't match the amount required by the entity's definition (1).</exception>
		public VesInspectionAgreedStandardScaleDetailEntity(System.String asdId):base("VesInspectionAgreedStandardScaleDetailEntity")
		{
			InitClassEmpty(null, null);
			
			// Assigning the key after initialization marks only AsdId as set. Data is not fetched
			// here, and a non-null key stops OnBeforeEntitySave from generating another.
			this.AsdId = asdId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesInspectionAgreedStandardScaleDetailEntity"/> class using a type specific predicate expression
		/// </summary>
		/// <param name="asdId">PK value for VesInspectionAgreedStandardScaleDetail which data should be fetched into this VesInspectionAgreedStandardScaleDetail object</param>
		/// <param name="validator">The custom validator object for this VesInspectionAgreedStandardScaleDetailEntity</param>
		/// <exception cref="EntityIdDefinitionIsIncompleteException">Thrown when the amount of primary key values passed in (1) doesn't match the amount required by the entity's definition (1).</exception>
		public VesInspectionAgreedStandardScaleDetailEntity(System.String asdId, IValidator validator):base("VesInspectionAgreedStandardScaleDetailEntity")
		{
			InitClassEmpty(validator, null);
			
			this.AsdId = asdId;
		}
		
		/// <summary>
		/// Private Constructor for derived classes
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesInspectionAgreedStandardScaleDetailEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{	
			// In Fast optimization mode, navigators are neither written nor read here, so this
			// constructor must mirror the same test in GetObjectData or the stream fields will not
			// line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesInspectionAgreedStandardScaleDetails = (EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>)info.GetValue("_vesInspectionAgreedStandardScaleDetails", typeof(EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>));
				_inspectionTemplateSection = (InspectionTemplateSectionEntity)info.GetValue("_inspectionTemplateSection", typeof(InspectionTemplateSectionEntity));
				if(_inspectionTemplateSection!=null)
				{
					// Event handlers are not serialized, so AfterSave subscriptions on the related
					// entities are wired up again after deserializing. Without this, a save of a
					// related entity would no longer reach this one.
					_inspectionTemplateSection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInspectionAgreedStandardScaleDetail = (VesInspectionAgreedStandardScaleDetailEntity)info.GetValue("_vesInspectionAgreedStandardScaleDetail", typeof(VesInspectionAgreedStandardScaleDetailEntity));
				if(_vesInspectionAgreedStandardScaleDetail!=null)
				{
					_vesInspectionAgreedStandardScaleDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInspectionAgreedStandardScaleTemplate = (VesInspectionAgreedStandardScaleTemplateEntity)info.GetValue("_vesInspectionAgreedStandardScaleTemplate", typeof(VesInspectionAgreedStandardScaleTemplateEntity));
				if(_vesInspectionAgreedStandardScaleTemplate!=null)
				{
					_vesInspectionAgreedStandardScaleTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all navigator fields are restored, so the base fixup sees the
				// full related graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">Index of the field which value was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching navigator, but the FK value
			// itself is kept, since resetFKFields is false. For example, setting AsdIdParent drops
			// the cached parent object but leaves the new parent id in place.
			switch((VesInspectionAgreedStandardScaleDetailFieldIndex)fieldIndex)
			{
				case VesInspectionAgreedStandardScaleDetailFieldIndex.AsdIdParent:
					// AsdIdParent is a self-reference: the parent is another detail line of the
					// same entity type.
					DesetupSyncVesInspectionAgreedStandardScaleDetail(true, false);
					break;
				case VesInspectionAgreedStandardScaleDetailFieldIndex.IssId:
					DesetupSyncVesInspectionAgreedStandardScaleTemplate(true, false);
					break;
				case VesInspectionAgreedStandardScaleDetailFieldIndex.SecId:
					DesetupSyncInspectionTemplateSection(true, false);
					break;
				default:
					// Fields that are not foreign keys fall through to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a Related Entity to this entity by using the property name of the navigator (Related entity) as the Name.</summary>
		/// <param name="propertyName">Name of the property using which the related entity is to be set.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>In most cases, it is advisable to use the Add or Set method of the navigator properties. Use this method only if the Add or Set is not suitable.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InspectionTemplateSection":
					InspectionTemplateSection = (InspectionTemplateSectionEntity)entity;
				break;
				case "VesInspectionAgreedStandardScaleDetail":
					VesInspectionAgreedStandardScaleDetail = (VesInspectionAgreedStandardScaleDetailEntity)entity;
				break;
				case "VesInspectionAgreedStandardScaleTemplate":
					VesInspectionAgreedStandardScaleTemplate = (VesInspectionAgreedStandardScaleTemplateEntity)entity;
				break;
				case "VesInspectionAgreedStandardScaleDetails":
					// The child collection is filled by adding. Setting the same property name
					// twice adds twice and does not replace.
					this.VesInspectionAgreedStandardScaleDetails.Add((VesInspectionAgreedStandardScaleDetailEntity)entity);
				break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of type of the passed field, with the related entity. </summary>
		/// <remarks>This method is there for the SelfServicing functionality of this entity. Please don't use this method directly in your code but use the Relations classes.</remarks>
		/// <param name="fieldName">the fieldname to look for relations. Can be for example "EmployeeID"</param>
		/// <returns>RelationCollection of the passed field's type</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of type of the passed field, with the related entity. </summary>
		/// <remarks>Only sub-data directly coupled to the entity are retrieved, not the data of the related entity.</remarks>
		/// <param name="fieldName">the fieldname to look for relations. Can be for example "EmployeeID"</param>
		/// <returns>RelationCollection of the passed field's type</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InspectionTemplateSection":
					toReturn.Add(Relations.InspectionTemplateSectionEntityUsingSecId);
					break;
				case "VesInspectionAgreedStandardScaleDetail":
					// The parent relation joins AsdId to AsdIdParent on this same table, so a line
					// and its parent are both detail entities.
					toReturn.Add(Relations.VesInspectionAgreedStandardScaleDetailEntityUsingAsdIdAsdIdParent);
					break;
				case "VesInspectionAgreedStandardScaleTemplate":
					toReturn.Add(Relations.VesInspectionAgreedStandardScaleTemplateEntityUsingIssId);
					break;
				case "VesInspectionAgreedStandardScaleDetails":
					toReturn.Add(Relations.VesInspectionAgreedStandardScaleDetailEntityUsingAsdIdParent);
					break;
				default:
					break;
			}
			return toReturn;
		}
							
		/// <summary>Exposes the related entity, if any, of a one-way relation for serialization. Is a workaround for XmlSerialization not being able
		/// to handle one-way releations. Only one related entity is exposed, not a collection</summary>
		/// <param name="propertyName">Name of the relation which should be taken</param>		
		/// <returns>true if the property is a one-way relation of this entity; otherwise the result of the base class.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist here, so the count stays zero and the call always goes to
			// the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
				}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>This method looks up the opposite relation and calls the set or add using the opposite relation</remarks>
		/// <param name="relatedEntity">Related entity to add to the field with name specified</param>
		/// <param name="fieldName">the fieldname where the entity passed has to be added to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionTemplateSection":
					SetupSyncInspectionTemplateSection(relatedEntity);
					break;
				case "VesInspectionAgreedStandardScaleDetail":
					SetupSyncVesInspectionAgreedStandardScaleDetail(relatedEntity);
					break;
				case "VesInspectionAgreedStandardScaleTemplate":
					SetupSyncVesInspectionAgreedStandardScaleTemplate(relatedEntity);
					break;
				case "VesInspectionAgreedStandardScaleDetails":
					this.VesInspectionAgreedStandardScaleDetails.Add((VesInspectionAgreedStandardScaleDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related entity from it's member. Reverses the actions done by SetRelatedEntity(). In general this method
		/// will set to null or remove the relatedEntity from the field specified, reversing the set action done by SetRelatedEntity(). In most cases
		/// this means the reference is simply set to null or removed from the collection. If it's a 1:1 relation, the 'opposite related entity'
		/// will be unset as will as the relation is 1:1. If signalRelatedEntityManyToOne is set, and the relation is m:1 or 1:1, the opposite of the
		/// relation will be released together with the unset of the field</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">the fieldname where the entity passed has to be released from.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InspectionTemplateSection":
					DesetupSyncInspectionTemplateSection(false, true);
					break;
				case "VesInspectionAgreedStandardScaleDetail":
					DesetupSyncVesInspectionAgreedStandardScaleDetail(false, true);
					break;
				case "VesInspectionAgreedStandardScaleTemplate":
					DesetupSyncVesInspectionAgreedStandardScaleTemplate(false, true);
					break;
				case "VesInspectionAgreedStandardScaleDetails":
					this.PerformRelatedEntityRemoval(this.VesInspectionAgreedStandardScaleDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets the dependent related entities, these are the entities which are related using a relation where the PK entity is the dependent entity in the relation. </summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity through a one-to-one link, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the depended on related entities, these are the entities which are related using a relation where the FK entity is the dependent entity in the relation.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Each many-to-one target (section, parent line, template) is returned as depended-on,
			// so it is saved before this row when its key is needed.
			if(_inspectionTemplateSection!=null)
			{
				toReturn.Add(_inspectionTemplateSection);
			}
			if(_vesInspectionAgreedStandardScaleDetail!=null)
			{
				toReturn.Add(_vesInspectionAgreedStandardScaleDetail);
			}
			if(_vesInspectionAgreedStandardScaleTemplate!=null)
			{
				toReturn.Add(_vesInspectionAgreedStandardScaleTemplate);
			}

			return toReturn;
		}

		/// <summary>Gets the member entity collections for this entity.</summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesInspectionAgreedStandardScaleDetails);

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not need to be serialized as well</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		/// <remarks>Base class function sets up the internal state.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When the entity is marked for deletion, its related graph is dropped from the
				// stream. An empty child collection is written as null, and the child collection
				// is not re-subscribed on the reading side.
				info.AddValue("_vesInspectionAgreedStandardScaleDetails", ((_vesInspectionAgreedStandardScaleDetails!=null) && (_vesInspectionAgreedStandardScaleDetails.Count>0) && !this.MarkedForDeletion)?_vesInspectionAgreedStandardScaleDetails:null);
				info.AddValue("_inspectionTemplateSection", (!this.MarkedForDeletion?_inspectionTemplateSection:null));
				info.AddValue("_vesInspectionAgreedStandardScaleDetail", (!this.MarkedForDeletion?_vesInspectionAgreedStandardScaleDetail:null));
				info.AddValue("_vesInspectionAgreedStandardScaleTemplate", (!this.MarkedForDeletion?_vesInspectionAgreedStandardScaleTemplate:null));
			}

			base.GetObjectData(info, context);
		}
				
		/// <summary>Gets all relations of this entity, where the entity is a related entity of.</summary>
		/// <returns>List with all relations for this Entity subtype.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesInspectionAgreedStandardScaleDetailRelations().GetAllRelations();
		}

		/// <summary>Creates new relation info to be used for the IRelationPredicateBucket.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionAgreedStandardScaleDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Finds child lines: rows whose AsdIdParent equals this AsdId. If AsdId is null, no
			// rows match.
			bucket.PredicateExpression.Add(VesInspectionAgreedStandardScaleDetailFields.AsdIdParent == this.AsdId);
			return bucket;
		}

		/// <summary>Creates new relation info to be used for the IRelationPredicateBucket.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateSection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(InspectionTemplateSectionFields.SecId == this.SecId);
			return bucket;
		}

		/// <summary>Creates new relation info to be used for the IRelationPredicateBucket.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionAgreedStandardScaleDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Finds the parent line by matching its AsdId to this AsdIdParent. A top-level line,
			// whose AsdIdParent is null, yields no match.
			bucket.PredicateExpression.Add(VesInspectionAgreedStandardScaleDetailFields.AsdId == this.AsdIdParent);
			return bucket;
		}

		/// <summary>Creates new relation info to be used for the IRelationPredicateBucket.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionAgreedStandardScaleTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(VesInspectionAgreedStandardScaleTemplateFields.IssId == this.IssId);
			return bucket;
		}

		/// <summary>Gets the entity factory instance for this entity</summary>
		/// <returns>EntityFactory instance for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionAgreedStandardScaleDetailEntityFactory));
		}
		/// <summary>Adds the member collections to the queue for saving (DAO).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueue here must match the dequeue in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue. The
			// base goes first in all three, then the one child collection.
			collectionsQueue.Enqueue(_vesInspectionAgreedStandardScaleDetails);
		}
		
		/// <summary>Gets the member collections from the queue for saving (DAO).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_vesInspectionAgreedStandardScaleDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This counts any created collection as populated, even an empty one. Reading
			// VesInspectionAgreedStandardScaleDetails creates it, so that read alone makes this
			// true.
			toReturn |= this._vesInspectionAgreedStandardScaleDetails != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue for use with dependency injection for persistence by the DataAccessAdapter.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A false flag in the required queue leaves the collection null, so
			// HasPopulatedMemberEntityCollections then reports it unpopulated.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionAgreedStandardScaleDetailEntityFactory))) : null));
		}

		/// <summary>Gets a list of all the related data, including foreign key values, referential objects and collections, on the
		/// directly related data level.</summary>
		/// <returns>A dictionary with per name (key) the field value (if applicable), the referenced entity (if applicable) and/or collection (if applicable) for this
		/// object</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InspectionTemplateSection", _inspectionTemplateSection);
			toReturn.Add("VesInspectionAgreedStandardScaleDetail", _vesInspectionAgreedStandardScaleDetail);
			toReturn.Add("VesInspectionAgreedStandardScaleTemplate", _vesInspectionAgreedStandardScaleTemplate);
			toReturn.Add("VesInspectionAgreedStandardScaleDetails", _vesInspectionAgreedStandardScaleDetails);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Gets the Relations collection with all the relations of this entity to other entities.</summary>
		/// <value>Instance of the Relations class.</value>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesInspectionAgreedStandardScaleDetailRelations Relations
		{
			// A new relations object is built on each access, so callers should not compare these
			// instances by reference.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesInspectionAgreedStandardScaleDetailRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the custom properties for the field with the passed in name for this entity type .</summary>
		/// <value>The custom properties for the field.</value>
		public static System.Collections.Generic.Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		#region PrefetchPaths	
		/// <summary>Gets a new PrefetchPathElement which can be used to construct prefetch paths.</summary>
		/// <returns>Prefetch path element which can be used to construct prefetch paths for VesInspectionAgreedStandardScaleDetailEntity</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionAgreedStandardScaleDetails
		{ 
			// The child prefetch uses the AsdIdParent relation from GetRelationsForField and takes
			// its first entry. Renaming the case there would make that index access throw.
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionAgreedStandardScaleDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionAgreedStandardScaleDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleDetailEntity, 0, null, null, null, null, "VesInspectionAgreedStandardScaleDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
			
		/// <summary>Gets a new PrefetchPathElement which can be used to construct prefetch paths.</summary>
		/// <returns>Prefetch path element which can be used to construct prefetch paths for VesInspectionAgreedStandardScaleDetailEntity</returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateSection
		{ 
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateSectionEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateSection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, 0, null, null, null, null, "InspectionTemplateSection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
			
		/// <summary>Gets a new PrefetchPathElement which can be used to construct prefetch paths.</summary>
		/// <returns>Prefetch path element which can be used to construct prefetch paths for VesInspectionAgreedStandardScaleDetailEntity</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionAgreedStandardScaleDetail
		{ 
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionAgreedStandardScaleDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionAgreedStandardScaleDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleDetailEntity, 0, null, null, null, null, "VesInspectionAgreedStandardScaleDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
			
		/// <summary>Gets a new PrefetchPathElement which can be used to construct prefetch paths.</summary>
		/// <returns>Prefetch path element which can be used to construct prefetch paths for VesInspectionAgreedStandardScaleDetailEntity</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionAgreedStandardScaleTemplate
		{ 
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionAgreedStandardScaleTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionAgreedStandardScaleTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleTemplateEntity, 0, null, null, null, null, "VesInspectionAgreedStandardScaleTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		#endregion

		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
			
		/// <summary>Gets the custom properties hashtable per field for the field with the fieldname passed in</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the AsdAgreedStandardScale field. </summary>
		/// <remarks>Mapped on database field: ve_inspection_agreed_standard_scale_detail.asd_agreed_standard_scale</remarks>
		/// <type>System.Decimal</type>
		public virtual System.Nullable<System.Decimal> AsdAgreedStandardScale
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdAgreedStandardScale, false); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdAgreedStandardScale, value); }
		}

		/// <summary>Gets or sets the AsdCreatedBy field. </summary>
		/// <remarks>Mapped on database field: ve_inspection_agreed_standard_scale_detail.asd_created_by</remarks>
		/// <type>System.String</type>
		public virtual System.String AsdCreatedBy
		{
			get { return (System.String)GetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdCreatedBy, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdCreatedBy, value); }
		}

		/// <summary>Gets or sets the AsdCreatedOn field. </summary>
		/// <remarks>Mapped on database field: ve_inspection_agreed_standard_scale_detail.asd_created_on</remarks>
		/// <type>System.DateTime</type>
		public virtual System.DateTime AsdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdCreatedOn, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdCreatedOn, value); }
		}

		/// <summary>Gets or sets the AsdDeleted field. </summary>
		/// <remarks>Mapped on database field: ve_inspection_agreed_standard_scale_detail.asd_deleted</remarks>
		/// <type>System.Boolean</type>
		public virtual System.Boolean AsdDeleted
		{
			get { return (System.Boolean)GetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdDeleted, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdDeleted, value); }
		}

		/// <summary>Gets or sets the AsdId field. </summary>
		/// <remarks>Mapped on database field: ve_inspection_agreed_standard_scale_detail.asd_id. This field is mapped on the following referenced entities: VesInspectionAgreedStandardScaleDetailEntity</remarks>
		/// <type>System.String</type>
		public virtual System.String AsdId
		{
			get { return (System.String)GetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdId, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdId, value); }
		}

		/// <summary>Gets or sets the AsdIdParent field. </summary>
		/// <remarks>Mapped on database field: ve_inspection_agreed_standard_scale_detail.asd_id_parent. This field is mapped on the following referenced entities: VesInspectionAgreedStandardScaleDetailEntity</remarks>
		/// <type>System.String</type>
		public virtual System.String AsdIdParent
		{
			get { return (System.String)GetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdIdParent, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdIdParent, value); }
		}

		/// <summary>Gets or sets the AsdRemarks field. </summary>
		/// <remarks>Mapped on database field: ve_inspection_agreed_standard_scale_detail.asd_remarks</remarks>
		/// <type>System.String</type>
		public virtual System.String AsdRemarks
		{
			get { return (System.String)GetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdRemarks, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdRemarks, value); }
		}

		/// <summary>Gets or sets the AsdUpdatedBy field. </summary>
		/// <remarks>Mapped on database field: ve_inspection_agreed_standard_scale_detail.asd_updated_by</remarks>
		/// <type>System.String</type>
		public virtual System.String AsdUpdatedBy
		{
			get { return (System.String)GetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdUpdatedBy, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdUpdatedBy, value); }
		}

		/// <summary>Gets or sets the AsdUpdatedOn field. </summary>
		/// <remarks>Mapped on database field: ve_inspection_agreed_standard_scale_detail.asd_updated_on</remarks>
		/// <type>System.DateTime</type>
		public virtual System.DateTime AsdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdUpdatedOn, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdUpdatedOn, value); }
		}

		/// <summary>Gets or sets the IssId field. </summary>
		/// <remarks>Mapped on database field: ve_inspection_agreed_standard_scale_detail.iss_id. This field is mapped on the following referenced entities: VesInspectionAgreedStandardScaleDetailEntity, VesInspectionAgreedStandardScaleTemplateEntity</remarks>
		/// <type>System.String</type>
		public virtual System.String IssId
		{
			get { return (System.String)GetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.IssId, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.IssId, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on database field: ve_inspection_agreed_standard_scale_detail.rowguid</remarks>
		/// <type>System.Guid</type>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the SecId field. </summary>
		/// <remarks>Mapped on database field: ve_inspection_agreed_standard_scale_detail.sec_id. This field is mapped on the following referenced entities: InspectionTemplateSectionEntity</remarks>
		/// <type>System.String</type>
		public virtual System.String SecId
		{
			get { return (System.String)GetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.SecId, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleDetailFieldIndex.SecId, value); }
		}
		/// <summary>Gets the VesInspectionAgreedStandardScaleDetails collection</summary>
		[TypeContainedAttribute(typeof(VesInspectionAgreedStandardScaleDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleDetailEntity> VesInspectionAgreedStandardScaleDetails
		{
			// The collection is created on first access, so this getter never returns null, and
			// _vesInspectionAgreedStandardScaleDetails becomes non-null from that point on.
			get { return GetOrCreateEntityCollection<VesInspectionAgreedStandardScaleDetailEntity, VesInspectionAgreedStandardScaleDetailEntityFactory>("VesInspectionAgreedStandardScaleDetail", true, false, ref _vesInspectionAgreedStandardScaleDetails); }
		}
		/// <summary>Gets the InspectionTemplateSectionEntity object this VesInspectionAgreedStandardScaleDetailEntity references.</summary>
		[Browsable(false)]
		public virtual InspectionTemplateSectionEntity InspectionTemplateSection
		{
			get { return _inspectionTemplateSection; }
			// During deserialization the related entity is wired directly so as not to change the
			// other side or FK fields that are still being restored. At other times the navigator
			// helper also updates the opposite collection and the FK.
			set { if(this.IsDeserializing)
						{
							SetupSyncInspectionTemplateSection(value);
						}
						else
						{
							SetSingleRelatedEntityNavigator(value, "VesInspectionAgreedStandardScaleDetails", "InspectionTemplateSection", _inspectionTemplateSection, true);
						}
					}
		}
		/// <summary>Gets the VesInspectionAgreedStandardScaleDetailEntity object this VesInspectionAgreedStandardScaleDetailEntity references.</summary>
		[Browsable(false)]
		public virtual VesInspectionAgreedStandardScaleDetailEntity VesInspectionAgreedStandardScaleDetail
		{
			get { return _vesInspectionAgreedStandardScaleDetail; }
			set { if(this.IsDeserializing)
						{
							SetupSyncVesInspectionAgreedStandardScaleDetail(value);
						}
						else
						{
							SetSingleRelatedEntityNavigator(value, "VesInspectionAgreedStandardScaleDetails", "VesInspectionAgreedStandardScaleDetail", _vesInspectionAgreedStandardScaleDetail, true);
						}
					}
		}
		/// <summary>Gets the VesInspectionAgreedStandardScaleTemplateEntity object this VesInspectionAgreedStandardScaleDetailEntity references.</summary>
		[Browsable(false)]
		public virtual VesInspectionAgreedStandardScaleTemplateEntity VesInspectionAgreedStandardScaleTemplate
		{
			get { return _vesInspectionAgreedStandardScaleTemplate; }
			set { if(this.IsDeserializing)
						{
							SetupSyncVesInspectionAgreedStandardScaleTemplate(value);
						}
						else
						{
							SetSingleRelatedEntityNavigator(value, "VesInspectionAgreedStandardScaleDetails", "VesInspectionAgreedStandardScaleTemplate", _vesInspectionAgreedStandardScaleTemplate, true);
						}
					}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
	
		/// <summary>Returns the value of the LLBLGenProEntityName property</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleDetailEntity; }
		}

		#endregion


		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		/// <summary>Initializes the class members</summary>
		private void  InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field needs its own dictionary instance. Reusing one would share custom
			// properties across fields.
			_fieldsCustomProperties.Add("AsdAgreedStandardScale", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsdIdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsdRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IssId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _inspectionTemplateSection</summary>
		private void DesetupSyncInspectionTemplateSection(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK reset covers SecId only, and the cached section is cleared after the base
			// detach, which still needs the old reference.
			base.PerformDesetupSyncRelatedEntity( _inspectionTemplateSection, new PropertyChangedEventHandler( OnInspectionTemplateSectionPropertyChanged ), "InspectionTemplateSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionAgreedStandardScaleDetailRelations.InspectionTemplateSectionEntityUsingSecIdStatic, true, signalRelatedEntity, "VesInspectionAgreedStandardScaleDetails", resetFKFields, new int[] { (int)VesInspectionAgreedStandardScaleDetailFieldIndex.SecId } );		
			_inspectionTemplateSection = null;
		}
		
		/// <summary>setups the sync logic for member _inspectionTemplateSection</summary>
		private void SetupSyncInspectionTemplateSection(IEntityCore relatedEntity)
		{
			// Re-setting the same instance does nothing. A different instance first detaches the
			// old one, resetting the FK and signalling it, so the old section no longer lists this
			// line.
			if(_inspectionTemplateSection!=relatedEntity)
			{		
				DesetupSyncInspectionTemplateSection(true, true);
				_inspectionTemplateSection = (InspectionTemplateSectionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionTemplateSection, new PropertyChangedEventHandler( OnInspectionTemplateSectionPropertyChanged ), "InspectionTemplateSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionAgreedStandardScaleDetailRelations.InspectionTemplateSectionEntityUsingSecIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event.</summary>
		/// <param name="sender">related entity which fired the event</param>
		/// <param name="e">Property change details</param>
		private void OnInspectionTemplateSectionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesInspectionAgreedStandardScaleDetail</summary>
		private void DesetupSyncVesInspectionAgreedStandardScaleDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only AsdIdParent is reset here, so AsdId, which is this row's own key, is never
			// touched when the parent is detached.
			base.PerformDesetupSyncRelatedEntity( _vesInspectionAgreedStandardScaleDetail, new PropertyChangedEventHandler( OnVesInspectionAgreedStandardScaleDetailPropertyChanged ), "VesInspectionAgreedStandardScaleDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionAgreedStandardScaleDetailRelations.VesInspectionAgreedStandardScaleDetailEntityUsingAsdIdAsdIdParentStatic, true, signalRelatedEntity, "VesInspectionAgreedStandardScaleDetails", resetFKFields, new int[] { (int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdIdParent } );		
			_vesInspectionAgreedStandardScaleDetail = null;
		}
		
		/// <summary>setups the sync logic for member _vesInspectionAgreedStandardScaleDetail</summary>
		private void SetupSyncVesInspectionAgreedStandardScaleDetail(IEntityCore relatedEntity)
		{
			if(_vesInspectionAgreedStandardScaleDetail!=relatedEntity)
			{		
				DesetupSyncVesInspectionAgreedStandardScaleDetail(true, true);
				_vesInspectionAgreedStandardScaleDetail = (VesInspectionAgreedStandardScaleDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesInspectionAgreedStandardScaleDetail, new PropertyChangedEventHandler( OnVesInspectionAgreedStandardScaleDetailPropertyChanged ), "VesInspectionAgreedStandardScaleDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionAgreedStandardScaleDetailRelations.VesInspectionAgreedStandardScaleDetailEntityUsingAsdIdAsdIdParentStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event.</summary>
		/// <param name="sender">related entity which fired the event</param>
		/// <param name="e">Property change details</param>
		private void OnVesInspectionAgreedStandardScaleDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesInspectionAgreedStandardScaleTemplate</summary>
		private void DesetupSyncVesInspectionAgreedStandardScaleTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only IssId is reset when the template link is removed.
			base.PerformDesetupSyncRelatedEntity( _vesInspectionAgreedStandardScaleTemplate, new PropertyChangedEventHandler( OnVesInspectionAgreedStandardScaleTemplatePropertyChanged ), "VesInspectionAgreedStandardScaleTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionAgreedStandardScaleDetailRelations.VesInspectionAgreedStandardScaleTemplateEntityUsingIssIdStatic, true, signalRelatedEntity, "VesInspectionAgreedStandardScaleDetails", resetFKFields, new int[] { (int)VesInspectionAgreedStandardScaleDetailFieldIndex.IssId } );		
			_vesInspectionAgreedStandardScaleTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _vesInspectionAgreedStandardScaleTemplate</summary>
		private void SetupSyncVesInspectionAgreedStandardScaleTemplate(IEntityCore relatedEntity)
		{
			if(_vesInspectionAgreedStandardScaleTemplate!=relatedEntity)
			{		
				DesetupSyncVesInspectionAgreedStandardScaleTemplate(true, true);
				_vesInspectionAgreedStandardScaleTemplate = (VesInspectionAgreedStandardScaleTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesInspectionAgreedStandardScaleTemplate, new PropertyChangedEventHandler( OnVesInspectionAgreedStandardScaleTemplatePropertyChanged ), "VesInspectionAgreedStandardScaleTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionAgreedStandardScaleDetailRelations.VesInspectionAgreedStandardScaleTemplateEntityUsingIssIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event.</summary>
		/// <param name="sender">related entity which fired the event</param>
		/// <param name="e">Property change details</param>
		private void OnVesInspectionAgreedStandardScaleTemplatePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesInspectionAgreedStandardScaleDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are taken as given. Only a null argument causes fresh empty fields
			// to be created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up after Fields and Validator are in place, since dependency
			// injection may rely on both.
			InitClassMembers();

			
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the custom property hashtables for the typed view and typed entity names.</summary>
		static VesInspectionAgreedStandardScaleDetailEntity()
		{
			// Runs once per type, before any instance, so the static custom property tables are
			// ready when the properties are first read. All field entries start out empty.
			SetupCustomPropertyHashtables();
		}
		#endregion

		#region Validation Event Framework

		// Track the fields that need to be validated
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// Event that occurs when validation state changes
		public event EventHandler ValidationChanged;

		// Public property to indicate if the entity is currently valid
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only on a real change of state. Repeated valid
				// results raise nothing, so subscribers see transitions, not every validation
				// pass.
				if (_isValid != value)
				{
					_isValid = value;

					// Raise the event only if there are subscribers
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records each non-empty message as a field error. A rule
		/// that passes does not clear an earlier error on its field, so validity below depends on
		/// errors left from earlier calls or other sources too. With no registered rules, validity
		/// rests only on existing errors.
		/// </summary>
		public bool ValidateThis()
		{
			// Validate all registered fields
			foreach (var rule in _validationRules)
			{
				var propertyValError = rule.Value(); // Get validation result

				if (!string.IsNullOrEmpty(propertyValError))
				{
					// Set error and trigger notification manually
					this.SetEntityFieldError(rule.Key, propertyValError, false);
					// SetEntityFieldError is called with false, so it raises no change itself. The
					// explicit PropertyChanged is what lets bound UI re-read the error for that
					// field.
					this.OnPropertyChanged(rule.Key); // Notify UI
				}
			}

			// Determine overall entity validity
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Fills audit fields by name suffix rather than by field index, so any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the Asd ones.
		/// Renaming a field so it gains or loses one of these endings changes whether it is stamped
		/// on save.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is looked up through the service locator on every save, so a
			// locator must be configured before any save that does not bypass auditing; without
			// one this line throws and the save stops before validation runs.
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string eachFieldName in this.Fields.GetFieldNames())
			{
				// 0. If this is new record, set field value of CreatedOn field to be date time value of present
				if (IsNew)
				{
					if (eachFieldName.EndsWith("CreatedBy"))
					{
						// GetCurrentUser is called twice per matching field. The user id is
						// written only when it is not null, so an anonymous context leaves
						// whatever CreatedBy already held.
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[eachFieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}
					if (eachFieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn are
						// read separately per field, so on a new row the two can differ by the
						// time the loop takes.
						this.Fields[eachFieldName].CurrentValue = DateTime.Now;
					}
				}

				// 1. You may now choose to set ModifiedBy field with the value of current user id
				if (eachFieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id leaves UpdatedBy unchanged instead of
					// clearing it.
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[eachFieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}

				// 2. You may now choose to set ModifiedOn field with date time value of present
				if (eachFieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[eachFieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields entirely, and callers must supply the
		/// created and updated values themselves. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method called before SAVING
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, then audit stamping, then validation, then key generation.
			// Audit values are set before validation so rules see the stamped fields. The key is
			// generated only after validation passes, so a rejected save never asks the generator
			// for an identifier.
			base.OnBeforeEntitySave();

			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// A failed validation throws, so an invalid entity never reaches the key generator or
			// the database. The message lists every stored field error, one per line, not only
			// those found in this pass.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				// The error dictionary can be null when no error was ever set, which is why both
				// this loop and ValidateThis check for null before counting.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var eachError in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(eachError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// NEW
			if (this.IsNew == true)
			{
				// Check to see if entity's PRIMARY KEY is a single field
				// WE ARE NOT INTERACTING WITH NON STANDARD PRIMARY KEYS.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// Check to see if field data type is "string"

					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// check to see if primary key value is not null
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows its standard
							// identifier scheme. If it does not, the key stays null and the save
							// continues with no generated value.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newIdentifier = primaryKeyGenerator.GeneratePrimaryKey(this);

								this.PrimaryKeyFields[0].CurrentValue = newIdentifier;
							}
						}
					}
				}
			}
		}

		// Helper method to handle validation logic
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Set the error state without triggering immediate validation
			this.SetEntityFieldError(fieldname, result, false);

			// Raise the PropertyChanged event to notify the UI (DataGrid will automatically re-validate)
			this.OnPropertyChanged(fieldname);
		}

		#endregion


	}
}
