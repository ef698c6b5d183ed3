using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ReportExportType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ReportExportTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportEntity> _reports;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptExportTypeFileEntity> _rptExportTypeFiles;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Statics

		/// <summary>
		/// Fills the custom property tables once per type before any static member is used, so the
		/// lookup methods never see null dictionaries.
		/// </summary>
		static ReportExportTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion
		private bool _isValid;
		public event EventHandler ValidationChanged;
		private readonly Dictionary<string,Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ReportExportTypeRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ReportExportTypeRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }

		/// <summary> Returns prefetch path element which can be used for eager loading of related 'ReportEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathReports
		{
			// Index 0 is the only relation GetRelationsForField returns for "Reports"; renaming
			// that case breaks this prefetch path with an index error.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ReportEntityFactory))), (IEntityRelation)GetRelationsForField("Reports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportExportTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Reports", RelationType.OneToMany); }
		}

		/// <summary> Returns prefetch path element which can be used for eager loading of related 'RptExportTypeFileEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathRptExportTypeFiles
		{
			// Depends in the same way on the single "RptExportTypeFiles" relation returned by
			// GetRelationsForField.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptExportTypeFileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RptExportTypeFileEntityFactory))), (IEntityRelation)GetRelationsForField("RptExportTypeFiles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportExportTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptExportTypeFileEntity, 0, null, null, null, null, "RptExportTypeFiles", RelationType.OneToMany); }
		}

		/// <summary>Gets the custom properties hashtable which belong to this object instance, referenced by fieldname</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary> Returns the custom properties for the passed in field stored in a hashtable. The key in the hashtable is the custom property name,
		/// the value is the value of the custom property. An empty hashtable indicates no custom properties for the field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties hashtable which belong to this object instance, for all fields, keyed by fieldname</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
		
		/// <summary> The CreatedBy property of the Entity ReportExportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CM_ReportExportType"."CreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)ReportExportTypeFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)ReportExportTypeFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity ReportExportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CM_ReportExportType"."CreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ReportExportTypeFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)ReportExportTypeFieldIndex.CreatedOn, value); }
		}

		/// <summary> The Description property of the Entity ReportExportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CM_ReportExportType"."Description"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)ReportExportTypeFieldIndex.Description, true); }
			set	{ SetValue((int)ReportExportTypeFieldIndex.Description, value); }
		}

		/// <summary> The ExportType property of the Entity ReportExportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CM_ReportExportType"."ExportType"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.String ExportType
		{
			get { return (System.String)GetValue((int)ReportExportTypeFieldIndex.ExportType, true); }
			set	{ SetValue((int)ReportExportTypeFieldIndex.ExportType, value); }
		}

		/// <summary> The IsDeleted property of the Entity ReportExportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CM_ReportExportType"."IsDeleted"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)ReportExportTypeFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)ReportExportTypeFieldIndex.IsDeleted, value); }
		}

		/// <summary> The RetId property of the Entity ReportExportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CM_ReportExportType"."RetId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly<br/>
		/// </remarks>
		public virtual System.String RetId
		{
			get { return (System.String)GetValue((int)ReportExportTypeFieldIndex.RetId, true); }
			set	{ SetValue((int)ReportExportTypeFieldIndex.RetId, value); }
		}

		/// <summary> The Rowguid property of the Entity ReportExportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CM_ReportExportType"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ReportExportTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ReportExportTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> The UpdatedBy property of the Entity ReportExportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CM_ReportExportType"."UpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)ReportExportTypeFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)ReportExportTypeFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity ReportExportType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CM_ReportExportType"."UpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ReportExportTypeFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)ReportExportTypeFieldIndex.UpdatedOn, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ReportEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ReportEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportEntity> Reports 
		{
			// The collection is created on first access and stays empty until fetched or filled.
			// "ReportExportType" names the navigator on the related side that points back here.
			get	{ return GetOrCreateEntityCollection<ReportEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ReportEntityFactory>(
						"ReportExportType", true, false, ref _reports); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'RptExportTypeFileEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RptExportTypeFileEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptExportTypeFileEntity> RptExportTypeFiles 
		{
			get	{ return GetOrCreateEntityCollection<RptExportTypeFileEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RptExportTypeFileEntityFactory>(
						"ReportExportType", true, false, ref _rptExportTypeFiles); }
		}
		
		/// <summary>Indicates the type hierarchy the entity is in, if any. If not in any hierarchy, it returns InheritanceHierarchyType.None. If it's in a hierarchy, it returns the
		/// type of hierarchy it's in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Indicates whether the entity is subtype of another entity.. Concrete classes in an hierarchy might not be subtype of another entity, e.g.: entity B inherits from A, but entities D and F inherit from B. D and F are both subtype of another entity. B isn't subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary>A simple constant to indicate the EntityType. It can be used to discriminate between entity classes, also in hierarchies.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportExportTypeEntity; } }

		#region Custom Property Functions
		/// <summary> Returns true if the named custom property exists in the hashtable</summary>
		/// <param name="name">Name of the custom property</param>
		public static bool HasCustomProperty(string name)
		{
			return _customProperties.ContainsKey(name);
		}

		/// <summary> Returns true if the named custom property exists in the hashtable for the passed in fieldname</summary>
		/// <param name="fieldName">Name of the field to check the custom properties for</param>
		/// <param name="propertyName">Name of the custom property</param>
		public static bool FieldHasCustomProperty(string fieldName, string propertyName)
		{
			// Throws KeyNotFoundException for a field name not set up in
			// SetupCustomPropertyHashtables. Every mapped field has an entry, each holding an
			// empty dictionary.
			return _fieldsCustomProperties[fieldName].ContainsKey(propertyName);
		}

		/// <summary> Gets the value of the custom property with the name specified. </summary>
		/// <param name="name">Name of custom property to find and return</param>
		public static string GetCustomProperty(string name)
		{
			// Throws KeyNotFoundException when the name is absent; the type-level dictionary
			// starts empty, so HasCustomProperty should be checked first.
			return _customProperties[name];
		}

		/// <summary> Gets the value of the custom property with the name specified for the field with the name specified</summary>
		/// <param name="fieldName">Name of the field to get the custom property for</param>
		/// <param name="propertyName">Name of custom property to find and return</param>
		public static string GetFieldCustomProperty(string fieldName, string propertyName)
		{
			return _fieldsCustomProperties[fieldName][propertyName];
		}
		#endregion
		/// <summary>CTor</summary>
		public ReportExportTypeEntity() :base("ReportExportTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ReportExportTypeEntity(IEntityFields2 fields):base("ReportExportTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ReportExportTypeEntity</param>
		public ReportExportTypeEntity(IValidator validator):base("ReportExportTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="retId">PK value for ReportExportType which data should be fetched into this ReportExportType object</param>
		public ReportExportTypeEntity(System.String retId):base("ReportExportTypeEntity")
		{
			// Setting RetId only prepares the key for a fetch; the constructor itself loads no
			// data.
			InitClassEmpty(null, null);
			RetId = retId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="retId">PK value for ReportExportType which data should be fetched into this ReportExportType object</param>
		/// <param name="validator">The custom validator object for this ReportExportTypeEntity</param>
		public ReportExportTypeEntity(System.String retId, IValidator validator):base("ReportExportTypeEntity")
		{
			InitClassEmpty(validator, null);
			RetId = retId;
		}

		/// <summary>Required for (de-)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ReportExportTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related collections are not read here, so the two fields
			// stay null until first accessed. The read order and keys must match GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._reports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportEntity>)info.GetValue("_reports", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportEntity>));
				this._rptExportTypeFiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptExportTypeFileEntity>)info.GetValue("_rptExportTypeFiles", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptExportTypeFileEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Adds the passed in related entity to the collection it should be related to.</summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="entity">The entity to add.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Reports":
					this.Reports.Add((ReportEntity)entity);
					break;
				case "RptExportTypeFiles":
					this.RptExportTypeFiles.Add((RptExportTypeFileEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field of type relation which the specified fieldname is part of routed through a member of this class. It will only return the relations this specific type has. If a member is returned by one or more concrete sub-types, it will not return that relation.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ReportExportTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field of type relation which the specified fieldname is part of routed through a member of this class.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Reports":
					toReturn.Add(Relations.ReportEntityUsingRetId);
					break;
				case "RptExportTypeFiles":
					toReturn.Add(Relations.RptExportTypeFileEntityUsingRetId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Determines whether this entit is a one-way only relation with its related entit</summary>
		/// <param name="propertyName">Name if the related object</param>
		/// <returns>true if it's a one-way only relation, otherwise false. Mapping errors will return false. </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case "":
					break;
				default:
					break;
			}
			// No one-way relations are defined for this entity, so the count stays zero and the
			// base class always decides.
			return (numberOfOneWayRelations > 0)  ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Implements code which is called when a new entity has to be added to a RelatedEntityCollection of this entity.</summary>
		/// <param name="relatedEntity">Entity which has to be added to a RelatedEntityCollection of this entity, which belongs to this entity</param>
		/// <param name="fieldName">Fieldname in this entity which represents the RelatedEntityCollection to add the relatedEntity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Reports":
					this.Reports.Add((ReportEntity)relatedEntity);
					break;
				case "RptExportTypeFiles":
					this.RptExportTypeFiles.Add((RptExportTypeFileEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Implements code which is called by DAO.UnsetRelatedEntity(), when a related entity has to be removed from the referenced collection, which otherwise wouldn't be saved. (because of PK overlap between the two entities)</summary>
		/// <param name="relatedEntity">The related entity to remove from its collection.</param>
		/// <param name="fieldName">Fieldname of the EntityCollection in this entity from which the related entity should be removed.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method to disassociate the relationship from two sides (increases the load by a bit).</param> 
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Reports":
					base.PerformRelatedEntityRemoval(this.Reports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RptExportTypeFiles":
					base.PerformRelatedEntityRemoval(this.RptExportTypeFiles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Collects all the entities this entity has a dependency on. For each dependency found, a related entity query should be executed to re-create a
		/// a normally cleaned-up graph.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Collects the entities this entity has a an unsafe dependency on, referenced by navigator name. For each unsafe dependency found, a related entity query should be executed to re-create a
		/// a normally cleaned-up graph.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Collects the member entity collections of this entity who's contents could be cyclic and who aren't of a type in a inheritance
		/// hierarchy.
		/// </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(Reports);
			toReturn.Add(RptExportTypeFiles);
			return toReturn;
		}


		/// <summary>Required for (de-)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and the collections of an entity marked for deletion, are
				// written as null to keep the payload small and to avoid carrying children of a
				// deleted parent.
				info.AddValue("_reports", ((_reports!=null) && (_reports.Count>0) && !this.MarkedForDeletion)?_reports:null);
				info.AddValue("_rptExportTypeFiles", ((_rptExportTypeFiles!=null) && (_rptExportTypeFiles.Count>0) && !this.MarkedForDeletion)?_rptExportTypeFiles:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all the relationships of this type</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ReportExportTypeRelations().GetAllRelations();
		}

		/// <summary> Gets the relation infotype for the referenced fieldname, with the releted entity task already set to the type belonging to the instance.</summary>
		/// <returns>IRelationPredicateBucket with filled with the info about the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReports() { 
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters related reports by this entity's current RetId; if the key is still null,
			// the predicate compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RetId, null, ComparisonOperator.Equal, this.RetId));
			return toReturn;
		}

		/// <summary> Gets the relation infotype for the referenced fieldname, with the releted entity task already set to the type belonging to the instance.</summary>
		/// <returns>IRelationPredicateBucket with filled with the info about the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRptExportTypeFiles() { 
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptExportTypeFileFields.RetId, null, ComparisonOperator.Equal, this.RetId));
			return toReturn;
		}	


		/// <summary>Creates a new entity factory to produce entities which have the same (or a subset of) field and property values as this instance.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			 return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ReportExportTypeEntityFactory));
		}


		/// <summary>Adds the member entity collections queue. These are all collections which are a member of this entity and used for contentwise equality checking of the
		/// fetched graph to avoid preventive and unwanted cyclic fetch loops.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are queued first and these two follow in a fixed order:
			// reports, then export type files. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must use the same order, or collections are
			// assigned to the wrong fields.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._reports);
			collectionsQueue.Enqueue(this._rptExportTypeFiles);
		}

		/// <summary>Gets the member entity collections queue from queue. These are all collections which are a member of this entity and used for contentwise equality checking of the
		/// fetched graph to avoid preventive and unwanted cyclic fetch loops.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_reports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportEntity>)collectionsQueue.Dequeue(); 
			_rptExportTypeFiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptExportTypeFileEntity>)collectionsQueue.Dequeue(); 
		}
		
		/// <summary>Determines whether this entity has populated member entity collections, which aren't of a type of a inheritance hierarchy. </summary>
		/// <returns>true if there are populated entity collections in this entity, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Any collection that was ever created counts as populated, even an empty one.
			toReturn |= this._reports != null;
			toReturn |= this._rptExportTypeFiles != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue, used for contentwise equality checking of the
		/// fetched graph to avoid preventive and unwanted cyclic fetch loops.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The corresponding required queue, which contains bits wether a collection in the collections member queue has to be initialized or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from the required queue per collection, in the same order as
			// above. A false flag yields null, so the collection is created lazily later.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RptExportTypeFileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RptExportTypeFileEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Reports", _reports);
			toReturn.Add("RptExportTypeFiles", _rptExportTypeFiles);
			return toReturn;
		}


		#region Custom Methods

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExportType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ReportExportTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; otherwise a fresh field set is built, so the
			// entity starts new and empty.
			this.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		
		#region Included code

		/// <summary>
		/// Gets a value indicating whether the entity is valid or not.
		/// </summary>
		public bool IsValidEntity
		{
		    get => _isValid;
		    set
		    {
		        // The event fires only on a real change, so repeated validation with the same
		        // outcome raises no ValidationChanged.
		        if (_isValid == value) return;
		        _isValid = value;
		        ValidationChanged?.Invoke(this, EventArgs.Empty);
		    }
		}

		/// <summary>
		/// Runs every registered rule; a rule returning null or empty passes. A failing rule
		/// records its message against the rule's key, which is used as the field name, and raises
		/// a property change so bound controls refresh. Errors already recorded by other code also
		/// count, so the result is false while any field error remains.
		/// </summary>
		public bool ValidateThis()
		{
		    foreach (var validationRule in _validationRules)
		    {
		        var result = validationRule.Value.Invoke();
		        if (string.IsNullOrEmpty(result))
		            continue;
		        SetEntityFieldError(validationRule.Key, result, false);
		        OnPropertyChanged(validationRule.Key);
		    }
		    // Validity comes from the whole per-field error collection, not just this pass's
		    // failures, so a rule that passes does not clear an earlier error on its field.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is matched. Created stamps are written only while the entity is
		/// new; updated stamps are written on every save, including the first, so a new row gets
		/// equal created and updated times.
		/// </summary>
		private void SetAuditFields()
		{
		    // Resolved from the service locator on each save; the call fails if no
		    // IContextUserService is registered.
		    var audit = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		    foreach (var name in Fields.GetFieldNames())
		    {
		        if (IsNew)
		        {
		            //Check if the entity being saved has a created on field
		            if (name.EndsWith("CreatedBy"))
		            {
		                // A null user id leaves the existing CreatedBy value untouched rather than
		                // clearing it.
		                if (audit.GetCurrentUser().UserId != null) Fields[name].CurrentValue = audit.GetCurrentUser().UserId;
		            }

		            if (name.EndsWith("CreatedOn"))
		            {
		                // DateTime.Now is local server time, not UTC; CreatedOn and UpdatedOn hold
		                // whatever zone the process runs in.
		                Fields[name].CurrentValue = DateTime.Now;
		            }
		        }

		        //Check if the entity being saved has an updated on field
		        if (name.EndsWith("UpdatedBy"))
		        {
		            // Same rule as for CreatedBy: a null user id leaves UpdatedBy as it was.
		            if (audit.GetCurrentUser().UserId != null) 
		                Fields[name].CurrentValue = audit.GetCurrentUser().UserId;
		        }

		        if (name.EndsWith("UpdatedOn"))
		        {
		            Fields[name].CurrentValue = DateTime.Now;
		        }
		    }
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save, in a fixed order: audit stamps are filled first so validation
		/// rules see them, then validation may throw, and only a valid new entity gets a generated
		/// key. Moving key generation above validation would consume a key for a save that is then
		/// rejected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true keeps whatever audit values the caller put on the
			// entity; no stamp is overwritten.
			if (!ByPassAutoAuditing)
			{
			    SetAuditFields();
			}
			// A failed validation throws ORMEntityValidationException, which aborts the save; the
			// message lists each field error on its own line after the fixed prefix.
			if (!ValidateThis())
			{
			    var errors = new StringBuilder();
			    // The error collection can be null even when ValidateThis returned false only if
			    // it was cleared in between, so the null check keeps the message build from
			    // throwing a second, unrelated exception.
			    if (DataErrorInfoErrorsPerField != null)
			    {
			        foreach (var error in DataErrorInfoErrorsPerField)
			        {
			            errors.Append(Environment.NewLine);
			            errors.Append(error.Value);
			        }
			    }
			    throw new ORMEntityValidationException(
			        "An attempt to save invalid data was identified. Please review the following errors - " +
			        Environment.NewLine + errors, this);
			}
			
			// A key is generated only for new entities with exactly one primary key field of type
			// string whose value is still null. A caller-assigned RetId, even an empty string, is
			// kept as is.
			if (IsNew)
			{
		        if (PrimaryKeyFields.Count == 1)
		        {
		            if (PrimaryKeyFields[0].DataType == typeof (string))
		            {
		                //Only generate a key when the PK field has not been set
		                if (PrimaryKeyFields[0].CurrentValue == null)
		                {
		                    var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
		                        .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
		                    // The generator decides whether this entity follows the standard
		                    // identifier scheme; when it says no, the key stays null and the save
		                    // goes on with it.
		                    if (generator.IsEvraToStandardIdentifier(this))
		                    {
		                        var res = generator.GeneratePrimaryKey(this);
		                        // RetId is mapped read-only in the table, so this is the point
		                        // where a new row's key is normally set.
		                        PrimaryKeyFields[0].CurrentValue = res;
		                    }
		                }
		            }
		        }
		    }
		}
		/// <summary>
		/// Lets code outside this entity record a field error, for instance from a related entity,
		/// and notify bindings the same way a failing rule does. The error then makes the next
		/// ValidateThis return false.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Models the navigators in this entity. Used by dependency injectors to inject services.</summary>
		public static class MemberNames
		{
			///<summary>Navigator for 'Reports'</summary>
			public static readonly string Reports = "Reports";

			///<summary>Navigator for 'RptExportTypeFiles'</summary>
			public static readonly string RptExportTypeFiles = "RptExportTypeFiles";


		}
	}
}
