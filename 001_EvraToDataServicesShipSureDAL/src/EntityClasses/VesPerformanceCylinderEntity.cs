using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesPerformanceCylinder'.<br/><br/></summary>
	[Serializable]
	public class VesPerformanceCylinderEntity : CommonEntityBase
	{
		private VesparticularEntity _vesparticular;
		private VesPerformanceEntity _vesPerformance;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Property Declarations
		/// <summary>Gets / sets the related entity of type 'VesparticularEntity' which has to be SET in this Entity. This can be a new, empty entity or one which will later be saved, or an already saved entity. - inverse relation of the VesPerformanceCylinderEntity.VesparticularEntityUsingPtrIdMainEngine 1:1 many:one relation</summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set
			{
				// During deserialization the navigator is wired directly, without the normal set
				// path that would signal the other side and change the FK fields mid-load.
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					// The final true lets the framework add this entity to the related side's
					// VesPerformanceCylinders collection as well as setting PtrIdMainEngine.
					this.SetSingleRelatedEntityNavigator(value, (string)"VesPerformanceCylinders", (string)"Vesparticular", _vesparticular, (bool) true);
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'VesPerformanceEntity' which has to be SET in this Entity. This can be a new, empty entity or one which will later be saved, or an already saved entity. - inverse relation of the VesPerformanceCylinderEntity.VesPerformanceEntityUsingVmpId 1:1 many:one relation</summary>
		[Browsable(false)]
		public virtual VesPerformanceEntity VesPerformance
		{
			get { return _vesPerformance; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesPerformance(value);
				}
				else
				{
					// Setting VesPerformance keeps VmpId and the related entity's
					// VesPerformanceCylinders collection in step; passing null breaks the link.
					this.SetSingleRelatedEntityNavigator(value, (string)"VesPerformanceCylinders", (string)"VesPerformance", _vesPerformance, (bool) true);
				}
			}
		}
		
		/// <summary>Gets / sets the value of the field EcdAreaOfDiagram<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdAreaOfDiagram
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdAreaOfDiagram, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdAreaOfDiagram, value); }
		}

		/// <summary>Gets / sets the value of the field EcdCompPressure<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdCompPressure
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdCompPressure, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdCompPressure, value); }
		}

		/// <summary>Gets / sets the value of the field EcdCompPressureCorrected<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdCompPressureCorrected
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdCompPressureCorrected, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdCompPressureCorrected, value); }
		}

		/// <summary>Gets / sets the value of the field EcdCylinderNumber<br/><br/></summary>
		public virtual Nullable<System.Int32> EcdCylinderNumber
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdCylinderNumber, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdCylinderNumber, value); }
		}

		/// <summary>Gets / sets the value of the field EcdDeleted<br/><br/></summary>
		public virtual Nullable<System.Boolean> EcdDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdDeleted, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdDeleted, value); }
		}

		/// <summary>Gets / sets the value of the field EcdExhaustGasTemperature<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdExhaustGasTemperature
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdExhaustGasTemperature, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdExhaustGasTemperature, value); }
		}

		/// <summary>Gets / sets the value of the field EcdFuelRack<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdFuelRack
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdFuelRack, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdFuelRack, value); }
		}

		/// <summary>Gets / sets the value of the field EcdFuelRackCorrected<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdFuelRackCorrected
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdFuelRackCorrected, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdFuelRackCorrected, value); }
		}

		/// <summary>Gets / sets the value of the field EcdId<br/><br/></summary>
		public virtual System.String EcdId
		{
			get { return (System.String)GetValue((int)VesPerformanceCylinderFieldIndex.EcdId, true); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdId, value); }
		}

		/// <summary>Gets / sets the value of the field EcdIndicativePower<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdIndicativePower
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdIndicativePower, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdIndicativePower, value); }
		}

		/// <summary>Gets / sets the value of the field EcdIndicativePressure<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdIndicativePressure
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdIndicativePressure, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdIndicativePressure, value); }
		}

		/// <summary>Gets / sets the value of the field EcdJacketCoolingWaterOutlet<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdJacketCoolingWaterOutlet
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdJacketCoolingWaterOutlet, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdJacketCoolingWaterOutlet, value); }
		}

		/// <summary>Gets / sets the value of the field EcdLengthOfDiagram<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdLengthOfDiagram
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdLengthOfDiagram, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdLengthOfDiagram, value); }
		}

		/// <summary>Gets / sets the value of the field EcdMaxPressure<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdMaxPressure
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdMaxPressure, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdMaxPressure, value); }
		}

		/// <summary>Gets / sets the value of the field EcdMaxPressureCorrected<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdMaxPressureCorrected
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdMaxPressureCorrected, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdMaxPressureCorrected, value); }
		}

		/// <summary>Gets / sets the value of the field EcdMeanEffectivePower<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdMeanEffectivePower
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdMeanEffectivePower, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdMeanEffectivePower, value); }
		}

		/// <summary>Gets / sets the value of the field EcdMeanEffectivePressure<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdMeanEffectivePressure
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdMeanEffectivePressure, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdMeanEffectivePressure, value); }
		}

		/// <summary>Gets / sets the value of the field EcdMfioffset<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdMfioffset
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdMfioffset, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdMfioffset, value); }
		}

		/// <summary>Gets / sets the value of the field EcdPfioffset<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdPfioffset
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdPfioffset, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdPfioffset, value); }
		}

		/// <summary>Gets / sets the value of the field EcdTcexhaustCorrected<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdTcexhaustCorrected
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdTcexhaustCorrected, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdTcexhaustCorrected, value); }
		}

		/// <summary>Gets / sets the value of the field EcdTscavengeCorrected<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdTscavengeCorrected
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdTscavengeCorrected, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdTscavengeCorrected, value); }
		}

		/// <summary>Gets / sets the value of the field EcdUpdatedBy<br/><br/></summary>
		public virtual System.String EcdUpdatedBy
		{
			get { return (System.String)GetValue((int)VesPerformanceCylinderFieldIndex.EcdUpdatedBy, true); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the field EcdUpdatedOn<br/><br/></summary>
		public virtual Nullable<System.DateTime> EcdUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdUpdatedOn, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the field EcdVitindex<br/><br/></summary>
		public virtual Nullable<System.Decimal> EcdVitindex
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceCylinderFieldIndex.EcdVitindex, false); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.EcdVitindex, value); }
		}

		/// <summary>Gets / sets the value of the field PtrIdMainEngine<br/><br/></summary>
		public virtual System.String PtrIdMainEngine
		{
			get { return (System.String)GetValue((int)VesPerformanceCylinderFieldIndex.PtrIdMainEngine, true); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.PtrIdMainEngine, value); }
		}

		/// <summary>Gets / sets the value of the field Rowguid<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesPerformanceCylinderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the field VmpId<br/><br/></summary>
		public virtual System.String VmpId
		{
			get { return (System.String)GetValue((int)VesPerformanceCylinderFieldIndex.VmpId, true); }
			set	{ SetValue((int)VesPerformanceCylinderFieldIndex.VmpId, value); }
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesPerformanceCylinderRelations Relations
		{
			// A new relations object is created on every access; cache it in a local when it is
			// used in a loop.
			get { return new VesPerformanceCylinderRelations(); }
		}
		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary>Dictionary with custom properties, for performance reasons. All entity instances of the same type share the same dictionary instance. Is empty if no custom properties are defined. </summary>
		public static new Dictionary<string, string> CustomProperties {	get { return _customProperties; } }
		
		/// <summary>Dictionary with custom field properties. Dictionary values are again dictionaries which contains the custom properties of the field which is specified by the dictionary key.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		#endregion
		
		#region Class Constructor
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesPerformanceCylinderEntity()
		{
			SetupCustomPropertyHashtables();
		}

		
		/// <summary>
		/// _validationRules starts empty and nothing in this class adds to it. With no rules,
		/// ValidateThis depends only on field errors recorded elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="VesPerformanceCylinderEntity"/> class.</summary>
		public VesPerformanceCylinderEntity():base("VesPerformanceCylinderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesPerformanceCylinderEntity"/> class.</summary>
		/// <param name="fields">Fields object. The new entity will be using this fields object as its Fields collection. Is meant for framework usage.</param>
		public VesPerformanceCylinderEntity(IEntityFields2 fields):base("VesPerformanceCylinderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="VesPerformanceCylinderEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesPerformanceCylinderEntity</param>
		public VesPerformanceCylinderEntity(IValidator validator):base("VesPerformanceCylinderEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="VesPerformanceCylinderEntity"/> class.</summary>
		/// <param name="ecdId">PK value for VesPerformanceCylinder which data should be fetched into this VesPerformanceCylinder object</param>
		public VesPerformanceCylinderEntity(System.String ecdId):base("VesPerformanceCylinderEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so that InitClassEmpty does not overwrite it
			// with a fresh field set.
			this.EcdId = ecdId;
		}

		/// <summary>Initializes a new instance of the <see cref="VesPerformanceCylinderEntity"/> class.</summary>
		/// <param name="ecdId">PK value for VesPerformanceCylinder which data should be fetched into this VesPerformanceCylinder object</param>
		/// <param name="validator">The custom validator object for this VesPerformanceCylinderEntity</param>
		public VesPerformanceCylinderEntity(System.String ecdId, IValidator validator):base("VesPerformanceCylinderEntity")
		{
			InitClassEmpty(validator, null);
			this.EcdId = ecdId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesPerformanceCylinderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for the serialization constructor, so the rule
			// dictionary is recreated here to keep it non-null after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast optimization mode the related entities are not written by GetObjectData, so
			// they are not read back here either, and the fixup is left to the base class.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					// The AfterSave handlers are reattached by hand because event subscriptions
					// are not carried through serialization.
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesPerformance = (VesPerformanceEntity)info.GetValue("_vesPerformance", typeof(VesPerformanceEntity));
				if(_vesPerformance!=null)
				{
					_vesPerformance.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup must come after both related entities are restored, so that it sees
				// the full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) is unassigned and optionally some housekeeping is performed. </summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesPerformanceCylinderFieldIndex)fieldIndex)
			{
				// Changing the FK value directly detaches the cached entity without resetting the
				// FK, so the newly written value survives.
				case VesPerformanceCylinderFieldIndex.PtrIdMainEngine:
					DesetupSyncVesparticular(true, false);
					break;
				case VesPerformanceCylinderFieldIndex.VmpId:
					DesetupSyncVesPerformance(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "VesPerformance":
					this.VesPerformance = (VesPerformanceEntity)entity;
					break;
				default:
					// no match, try base 
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the FK fields. Used by the prefetch path logic.</summary>
		/// <param name="fieldName">Name of the FK field.</param>
		/// <returns>RelationCollection with relations for the field.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name yields an empty collection, not an exception; callers that index
		/// [0] must pass one of the two known names.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vesparticular":
					toReturn.Add(VesPerformanceCylinderEntity.Relations.VesparticularEntityUsingPtrIdMainEngine);
					break;
				case "VesPerformance":
					toReturn.Add(VesPerformanceCylinderEntity.Relations.VesPerformanceEntityUsingVmpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the property specified is the navigator of a one-way relation.</summary>
		/// <param name="propertyName">Name of the property to check, or null to check all.</param>
		/// <returns>true if a one-way relation is involved.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations of its own, so the answer comes from
					// the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "VesPerformance":
					SetupSyncVesPerformance(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity()</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					// Here the FK fields are reset and the other side is not signalled back,
					// because the caller is already undoing the relation.
					DesetupSyncVesparticular(false, true);
					break;
				case "VesPerformance":
					DesetupSyncVesPerformance(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity holds an FK to this one, so nothing depends on it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parents are returned as dependencies so a recursive save writes them first and
			// their keys exist before this row's FK columns are filled.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vesPerformance!=null)
			{
				toReturn.Add(_vesPerformance);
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
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// deserialized copy does not drag the graph along with it.
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vesPerformance", (!this.MarkedForDeletion?_vesPerformance:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesPerformanceCylinderRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vesparticular' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current PtrIdMainEngine value; if it is null, the fetch
			// compares against null and returns nothing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrIdMainEngine));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesPerformance' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformance()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The fetch uses the current VmpId; if it is null, the fetch compares against null and
			// returns nothing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceFields.VmpId, null, ComparisonOperator.Equal, this.VmpId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceCylinderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("VesPerformance", _vesPerformance);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Fills the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// All instances share these dictionaries. The per-field entries are empty, but every
			// field name must be present so that lookups by field name find a key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdAreaOfDiagram", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdCompPressure", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdCompPressureCorrected", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdCylinderNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdExhaustGasTemperature", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdFuelRack", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdFuelRackCorrected", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdIndicativePower", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdIndicativePressure", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdJacketCoolingWaterOutlet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdLengthOfDiagram", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdMaxPressure", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdMaxPressureCorrected", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdMeanEffectivePower", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdMeanEffectivePressure", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdMfioffset", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdPfioffset", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdTcexhaustCorrected", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdTscavengeCorrected", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcdVitindex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrIdMainEngine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpId", fieldHashtable);
		}
		#endregion
		
		#region Entity Property related methods

		#region PtrIdMainEngine
		/// <summary>Desynchronizes the current setup of the cached related entity Vesparticular. However, it won't reset the current active relation between PtrIdMainEngine and Vesparticular. If it is unset (null), it won't unset that, it will only disable the currenct cached related Vesparticular. Depending on the parameters it either won't signal the old related entity (parameter signalRelatedEntity is false) and it will either reset the FK fields or leave them as they are (parameter resetFKFields).</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the old related Vesparticular instance that the relation is gone. When set to false, the inverse relation won't be updated. Use true to break the relation, false to replace it with a newer value.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to Vesparticular, otherwise they will be left untouched. Use true to break the relation, false to replace it with a new relation.</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceCylinderRelations.VesparticularEntityUsingPtrIdMainEngineStatic, true, signalRelatedEntity, "VesPerformanceCylinders", resetFKFields, new int[] { (int)VesPerformanceCylinderFieldIndex.PtrIdMainEngine } );
			// The cache is cleared after the base call because that call still needs the old
			// instance to unhook its handler.
			_vesparticular = null;
		}

		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, which avoids a detach and reattach cycle
			// and its extra change events.
			if(_vesparticular!=relatedEntity)
			{
				// The old entity is fully detached, including its FK fields, before the new one is
				// attached; the new entity's sync then writes PtrIdMainEngine again.
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceCylinderRelations.VesparticularEntityUsingPtrIdMainEngineStatic, true, new string[] { } );
			}
		}
		

		/// <summary>Handles property change notifications which were sent from Vesparticular. This will resync that entity after it was changed by the user, so the user can set the related entity to a different entity, even if no setter was invoked. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEvent object containing data related to this event</param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		#region VmpId
		/// <summary>Desynchronizes the current setup of the cached related entity VesPerformance. However, it won't reset the current active relation between VmpId and VesPerformance. If it is unset (null), it won't unset that, it will only disable the currenct cached related VesPerformance. Depending on the parameters it either won't signal the old related entity (parameter signalRelatedEntity is false) and it will either reset the FK fields or leave them as they are (parameter resetFKFields).</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the old related VesPerformance instance that the relation is gone. When set to false, the inverse relation won't be updated. Use true to break the relation, false to replace it with a newer value.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to VesPerformance, otherwise they will be left untouched. Use true to break the relation, false to replace it with a new relation.</param>
		private void DesetupSyncVesPerformance(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesPerformance, new PropertyChangedEventHandler( OnVesPerformancePropertyChanged ), "VesPerformance", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceCylinderRelations.VesPerformanceEntityUsingVmpIdStatic, true, signalRelatedEntity, "VesPerformanceCylinders", resetFKFields, new int[] { (int)VesPerformanceCylinderFieldIndex.VmpId } );
			// As for Vesparticular, the cache is cleared only after the base call has used the old
			// instance.
			_vesPerformance = null;
		}

		/// <summary>setups the sync logic for member _vesPerformance</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesPerformance(IEntityCore relatedEntity)
		{
			if(_vesPerformance!=relatedEntity)
			{
				// Same order as for Vesparticular: the old VesPerformance is detached before the
				// new one is attached, so VmpId is rewritten from the new entity.
				DesetupSyncVesPerformance(true, true);
				_vesPerformance = (VesPerformanceEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesPerformance, new PropertyChangedEventHandler( OnVesPerformancePropertyChanged ), "VesPerformance", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceCylinderRelations.VesPerformanceEntityUsingVmpIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary>Handles property change notifications which were sent from VesPerformance. This will resync that entity after it was changed by the user, so the user can set the related entity to a different entity, even if no setter was invoked. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEvent object containing data related to this event</param>
		private void OnVesPerformancePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion

		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesPerformanceCylinderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as given; otherwise a fresh set is
			// created, with every value unset.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
	
		/// <summary>Gets the inheritance hierarchy type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this instance is subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		#region PrefetchPathElement creators
		/// <summary>Creates a PrefetchPathElement to be used in a PrefetchPath which will retrieve Vesparticular related to this entity</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			// Index 0 is safe here because GetRelationsForField always returns exactly one
			// relation for "Vesparticular".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))),
				(IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceCylinderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
			
		/// <summary>Creates a PrefetchPathElement to be used in a PrefetchPath which will retrieve VesPerformance related to this entity</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesPerformance
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEntityFactory))),
				(IEntityRelation)GetRelationsForField("VesPerformance")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceCylinderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, 0, null, null, null, null, "VesPerformance", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
			#endregion


		#region Custom entity code


		#region Validation

		/// <summary>
		/// Invoked when <see cref="IsValidEntity"/> property changes. 
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates whether current entity is valid for save.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome do not notify listeners again.
				if (_isValid != value)
				{
					_isValid = value;

					// notify the listeners
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}

			}
		}

		/// <summary>
		/// Validates the current entity.
		/// </summary>
		/// <remarks>Application code affects the performance of this call as this code is used as callback for validation rules.</remarks>
		public bool ValidateThis()
		{
			// Simulate every rule as though it were being changed/updated in order
			// to set any error messages - no need to assign value to each
			//
			// We delegate this to the rules themselves in order to get additional
			// benefit of binding the rule for related/dependent properties -
			// the validation can be controled by the rule
			foreach (var rule in _validationRules)
			{
				// Each rule returns an error message, or null or empty when the field is valid.
				// The dictionary key must be the field name the error is attached to.
				var errorMessage = rule.Value.Invoke();

				// A passing rule does not clear an earlier error on its field, so a stale error
				// from a previous call keeps the entity invalid until it is removed by other
				// means.
				if (!string.IsNullOrEmpty(errorMessage))
				{
					this.SetEntityFieldError(rule.Key, errorMessage, false);
					// Raising PropertyChanged makes bound UI controls re-query IDataErrorInfo and
					// show the new message.
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is taken from every recorded field error, not only from the rules checked
			// here. An error set through SetRelatedEntityFieldError therefore also blocks the
			// save.
			IsValidEntity = DataErrorInfoErrorsPerField == null ||
							DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion

		private void SetAuditFields()
		{
			// The context user service is also resolved at save time; every save that does not
			// bypass auditing needs IContextUserService registered.
			IContextUserService contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. On this entity only EcdUpdatedBy and EcdUpdatedOn
			// match, since there are no Created fields.
			foreach (var field in Fields.GetFieldNames())
			{
				// Automatically standardise created on dates
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing UpdatedBy or CreatedBy
						// value is left as it is rather than cleared.
						if (contextUser.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue =
								contextUser.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}
				// Tag the object for editing being done

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue =
							contextUser.GetCurrentUser().UserId;
				}
					
				// DateTime.Now is local server time, not UTC; code that compares EcdUpdatedOn
				// values must use the same convention.
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}

		}

		/// <summary>
		/// This will bypass the auto audit logging of the current / update user. When in
		/// true, it will not override what is in the record.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method invoked after the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Method invoked when the entity is about to be saved and has passed validation.</summary>
		protected override void OnBeforeEntitySave()
		{
			//  Run base validation
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing lets a caller keep imported or preset audit values, because
			// SetAuditFields would otherwise overwrite every UpdatedBy and UpdatedOn field on each
			// save.
			if (!ByPassAutoAuditing)
			{
				// Audit fields are filled before ValidateThis runs, so any rule on EcdUpdatedBy or
				// EcdUpdatedOn sees the values that will be written, not the stale ones.
				SetAuditFields();
			}

			//  Ensure validation errors are flagged before attempting save
			if (!ValidateThis())
			{
				var validationErrors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var validationError in DataErrorInfoErrorsPerField)
					{
						// Each message goes on its own line, so the exception text lists one field
						// error per line after the fixed header.
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(validationError.Value);
					}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. " +
					"Please review the following errors - " + Environment.NewLine +
					validationErrors,
					this);
			}

			//Attempt to auto generate the primary identifier if it is a string field and is null
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved through the service locator at save time,
							// so a missing registration surfaces as an exception from this save,
							// not at construction.
							IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; when it says no, EcdId stays null and the save
							// proceeds with it.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string keyvalue = generator.GeneratePrimaryKey(this);
								// Assigning through PrimaryKeyFields writes the same field that
								// the EcdId property reads, so EcdId returns the generated value
								// after this line.
								this.PrimaryKeyFields[0].CurrentValue = keyvalue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This method sets dynamic error coming from outside. It will also raise events to make sure the error is caught and repsected
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{

			// The error is recorded with the same call ValidateThis uses, so it counts toward
			// IsValidEntity on the next ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string,Dictionary<string,string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceCylinderEntity; } }


		/// <summary>
		/// Contains names of related entities.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Member name Vesparticular.
			/// </summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>
			/// Member name VesPerformance.
			/// </summary>
			public static readonly string VesPerformance = "VesPerformance";
		}

	}
}
