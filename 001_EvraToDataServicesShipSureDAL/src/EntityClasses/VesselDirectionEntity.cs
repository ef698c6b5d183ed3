using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselDirection'. <br/><br/>
	/// 
	/// </summary>
	[Serializable]
	
	public class VesselDirectionEntity : CommonEntityBase
	{
		private EntityCollection<Pos24HrWeatherEntity> _pos24HrWeathers;
		private EntityCollection<PosPort24HrWeatherEntity> _posPort24HrWeathers;
		private EntityCollection<PosporteventEntity> _posportevents;
		private EntityCollection<PosporteventEntity> _posportevents_;
		private EntityCollection<PosporteventEntity> _posportevents__;
		private EntityCollection<PosporteventEntity> _posportevents___;
		private EntityCollection<PosseapassageEntity> _posseapassages;
		private EntityCollection<PosseapassageEntity> _posseapassages_;
		private EntityCollection<PosseapassageEntity> _posseapassages__;
		private EntityCollection<PosseapassageEntity> _posseapassages___;
		private EntityCollection<PosseapassageEntity> _posseapassages1;
		private EntityCollection<VesPerformanceEntity> _vesPerformances;
		private bool	_isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Pos24HrWeathers</summary>
			public static readonly string Pos24HrWeathers = "Pos24HrWeathers";
			/// <summary>Member name PosPort24HrWeathers</summary>
			public static readonly string PosPort24HrWeathers = "PosPort24HrWeathers";
			/// <summary>Member name Posportevents</summary>
			public static readonly string Posportevents = "Posportevents";
			/// <summary>Member name Posportevents_</summary>
			public static readonly string Posportevents_ = "Posportevents_";
			/// <summary>Member name Posportevents__</summary>
			public static readonly string Posportevents__ = "Posportevents__";
			/// <summary>Member name Posportevents___</summary>
			public static readonly string Posportevents___ = "Posportevents___";
			/// <summary>Member name Posseapassages</summary>
			public static readonly string Posseapassages = "Posseapassages";
			/// <summary>Member name Posseapassages_</summary>
			public static readonly string Posseapassages_ = "Posseapassages_";
			/// <summary>Member name Posseapassages__</summary>
			public static readonly string Posseapassages__ = "Posseapassages__";
			/// <summary>Member name Posseapassages___</summary>
			public static readonly string Posseapassages___ = "Posseapassages___";
			/// <summary>Member name Posseapassages1</summary>
			public static readonly string Posseapassages1 = "Posseapassages1";
			/// <summary>Member name VesPerformances</summary>
			public static readonly string VesPerformances = "VesPerformances";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed.</summary>
		static VesselDirectionEntity()
		{
			// Runs once, before any instance is built, so both static dictionaries exist before
			// CustomProperties or FieldsCustomProperties are read. They are shared by all
			// instances.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public VesselDirectionEntity():base("VesselDirectionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselDirectionEntity(IEntityFields2 fields):base("VesselDirectionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselDirectionEntity</param>
		public VesselDirectionEntity(IValidator validator):base("VesselDirectionEntity")
		{
			InitClassEmpty(validator, null);
		}

				
		/// <summary> CTor</summary>
		/// <param name="pdrId">PK value for VesselDirection which data should be fetched into this VesselDirection object</param>
		public VesselDirectionEntity(System.String pdrId):base("VesselDirectionEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation. This constructor does not fetch anything
			// itself.
			this.PdrId = pdrId;
		}

		/// <summary> CTor</summary>
		/// <param name="pdrId">PK value for VesselDirection which data should be fetched into this VesselDirection object</param>
		/// <param name="validator">The custom validator object for this VesselDirectionEntity</param>
		public VesselDirectionEntity(System.String pdrId, IValidator validator):base("VesselDirectionEntity")
		{
			// The validator is assigned during initialisation, before the key is set.
			InitClassEmpty(validator, null);
			this.PdrId = pdrId;
		}
		
		/// <summary> Protected CTor, for (only) serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselDirectionEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Under Fast serialization optimisation the collections are neither read here nor
			// written in GetObjectData. The key names must match those used in GetObjectData
			// exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pos24HrWeathers = (EntityCollection<Pos24HrWeatherEntity>)info.GetValue("_pos24HrWeathers", typeof(EntityCollection<Pos24HrWeatherEntity>));
				_posPort24HrWeathers = (EntityCollection<PosPort24HrWeatherEntity>)info.GetValue("_posPort24HrWeathers", typeof(EntityCollection<PosPort24HrWeatherEntity>));
				_posportevents = (EntityCollection<PosporteventEntity>)info.GetValue("_posportevents", typeof(EntityCollection<PosporteventEntity>));
				_posportevents_ = (EntityCollection<PosporteventEntity>)info.GetValue("_posportevents_", typeof(EntityCollection<PosporteventEntity>));
				_posportevents__ = (EntityCollection<PosporteventEntity>)info.GetValue("_posportevents__", typeof(EntityCollection<PosporteventEntity>));
				_posportevents___ = (EntityCollection<PosporteventEntity>)info.GetValue("_posportevents___", typeof(EntityCollection<PosporteventEntity>));
				_posseapassages = (EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages", typeof(EntityCollection<PosseapassageEntity>));
				_posseapassages_ = (EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages_", typeof(EntityCollection<PosseapassageEntity>));
				_posseapassages__ = (EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages__", typeof(EntityCollection<PosseapassageEntity>));
				_posseapassages___ = (EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages___", typeof(EntityCollection<PosseapassageEntity>));
				_posseapassages1 = (EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages1", typeof(EntityCollection<PosseapassageEntity>));
				_vesPerformances = (EntityCollection<VesPerformanceEntity>)info.GetValue("_vesPerformances", typeof(EntityCollection<VesPerformanceEntity>));
				
				// Runs only on the non-Fast path, after all collections are restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names not matched here go to OnSetRelatedEntityProperty. The casts throw if the
			// entity is not of the collection's type.
			switch(propertyName)
			{
				case "Pos24HrWeathers":
					this.Pos24HrWeathers.Add((Pos24HrWeatherEntity)entity);
					break;
				case "PosPort24HrWeathers":
					this.PosPort24HrWeathers.Add((PosPort24HrWeatherEntity)entity);
					break;
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)entity);
					break;
				case "Posportevents_":
					this.Posportevents_.Add((PosporteventEntity)entity);
					break;
				case "Posportevents__":
					this.Posportevents__.Add((PosporteventEntity)entity);
					break;
				case "Posportevents___":
					this.Posportevents___.Add((PosporteventEntity)entity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)entity);
					break;
				case "Posseapassages_":
					this.Posseapassages_.Add((PosseapassageEntity)entity);
					break;
				case "Posseapassages__":
					this.Posseapassages__.Add((PosseapassageEntity)entity);
					break;
				case "Posseapassages___":
					this.Posseapassages___.Add((PosseapassageEntity)entity);
					break;
				case "Posseapassages1":
					this.Posseapassages1.Add((PosseapassageEntity)entity);
					break;
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection which represent the relations this entity has with a different entity or other entities. </summary>
		/// <param name="fieldName">Name of the property of which the relations have to be returned.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection which represent the relations this entity has with a different entity or other entities. </summary>
		/// <param name="fieldName">Name of the property of which the relations have to be returned.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "Pos24HrWeathers":
					// Each case maps to one relation, keyed on a different foreign-key field of
					// the related entity.
					toReturn.Add(VesselDirectionEntity.Relations.Pos24HrWeatherEntityUsingPdrIdSwellDirection);
					break;
				case "PosPort24HrWeathers":
					toReturn.Add(VesselDirectionEntity.Relations.PosPort24HrWeatherEntityUsingPdrIdSwellDirection);
					break;
				case "Posportevents":
					toReturn.Add(VesselDirectionEntity.Relations.PosporteventEntityUsingPdrIdSwellDir);
					break;
				case "Posportevents_":
					toReturn.Add(VesselDirectionEntity.Relations.PosporteventEntityUsingPdrIdWindDir);
					break;
				case "Posportevents__":
					toReturn.Add(VesselDirectionEntity.Relations.PosporteventEntityUsingPdrIdCurrent);
					break;
				case "Posportevents___":
					toReturn.Add(VesselDirectionEntity.Relations.PosporteventEntityUsingPsfSeaDir);
					break;
				case "Posseapassages":
					toReturn.Add(VesselDirectionEntity.Relations.PosseapassageEntityUsingSpaSwellDir);
					break;
				case "Posseapassages_":
					toReturn.Add(VesselDirectionEntity.Relations.PosseapassageEntityUsingSpaCurrent);
					break;
				case "Posseapassages__":
					toReturn.Add(VesselDirectionEntity.Relations.PosseapassageEntityUsingSpaTrueWindDir);
					break;
				case "Posseapassages___":
					toReturn.Add(VesselDirectionEntity.Relations.PosseapassageEntityUsingSpaSeaDir);
					break;
				case "Posseapassages1":
					toReturn.Add(VesselDirectionEntity.Relations.PosseapassageEntityUsingSpaWindDir);
					break;
				case "VesPerformances":
					toReturn.Add(VesselDirectionEntity.Relations.VesPerformanceEntityUsingPdrId);
					break;
				default:
					break;
			}
			return toReturn;
		}



		/// <summary>Checks if one way relations have to be removed at the end of an save or a fetch. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the result always
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Required for updating related entities of graphs.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown names are ignored silently here, unlike SetRelatedEntityProperty.
			switch(fieldName)
			{
				case "Pos24HrWeathers":
					this.Pos24HrWeathers.Add((Pos24HrWeatherEntity)relatedEntity);
					break;
				case "PosPort24HrWeathers":
					this.PosPort24HrWeathers.Add((PosPort24HrWeatherEntity)relatedEntity);
					break;
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)relatedEntity);
					break;
				case "Posportevents_":
					this.Posportevents_.Add((PosporteventEntity)relatedEntity);
					break;
				case "Posportevents__":
					this.Posportevents__.Add((PosporteventEntity)relatedEntity);
					break;
				case "Posportevents___":
					this.Posportevents___.Add((PosporteventEntity)relatedEntity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)relatedEntity);
					break;
				case "Posseapassages_":
					this.Posseapassages_.Add((PosseapassageEntity)relatedEntity);
					break;
				case "Posseapassages__":
					this.Posseapassages__.Add((PosseapassageEntity)relatedEntity);
					break;
				case "Posseapassages___":
					this.Posseapassages___.Add((PosseapassageEntity)relatedEntity);
					break;
				case "Posseapassages1":
					this.Posseapassages1.Add((PosseapassageEntity)relatedEntity);
					break;
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity that a related entity is removed.</param>
		/// <remarks>Required for updating related entities of graphs.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unknown names are ignored, and nothing is removed.
			switch(fieldName)
			{
				case "Pos24HrWeathers":
					base.PerformRelatedEntityRemoval(this.Pos24HrWeathers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosPort24HrWeathers":
					base.PerformRelatedEntityRemoval(this.PosPort24HrWeathers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posportevents":
					base.PerformRelatedEntityRemoval(this.Posportevents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posportevents_":
					base.PerformRelatedEntityRemoval(this.Posportevents_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posportevents__":
					base.PerformRelatedEntityRemoval(this.Posportevents__, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posportevents___":
					base.PerformRelatedEntityRemoval(this.Posportevents___, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages":
					base.PerformRelatedEntityRemoval(this.Posseapassages, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages_":
					base.PerformRelatedEntityRemoval(this.Posseapassages_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages__":
					base.PerformRelatedEntityRemoval(this.Posseapassages__, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages___":
					base.PerformRelatedEntityRemoval(this.Posseapassages___, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages1":
					base.PerformRelatedEntityRemoval(this.Posseapassages1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformances":
					base.PerformRelatedEntityRemoval(this.VesPerformances, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities this entity references.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entities are returned, so this entity is not treated as depending on any other.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities this entity references.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// No entities are returned from this list either.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


	
		/// <summary>Gets a list of all entity collections which store entities of type VesselDirectionEntity </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The order matches the other collection lists in this class.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Pos24HrWeathers);
			toReturn.Add(this.PosPort24HrWeathers);
			toReturn.Add(this.Posportevents);
			toReturn.Add(this.Posportevents_);
			toReturn.Add(this.Posportevents__);
			toReturn.Add(this.Posportevents___);
			toReturn.Add(this.Posseapassages);
			toReturn.Add(this.Posseapassages_);
			toReturn.Add(this.Posseapassages__);
			toReturn.Add(this.Posseapassages___);
			toReturn.Add(this.Posseapassages1);
			toReturn.Add(this.VesPerformances);
			return toReturn;
		}

		/// <summary>Serializes the related collections of this entity.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialising, such a field is null and is recreated
				// empty by its property on first access.
				info.AddValue("_pos24HrWeathers", ((_pos24HrWeathers != null) && (_pos24HrWeathers.Count > 0) && !this.MarkedForDeletion) ? _pos24HrWeathers : null);
				info.AddValue("_posPort24HrWeathers", ((_posPort24HrWeathers != null) && (_posPort24HrWeathers.Count > 0) && !this.MarkedForDeletion) ? _posPort24HrWeathers : null);
				info.AddValue("_posportevents", ((_posportevents != null) && (_posportevents.Count > 0) && !this.MarkedForDeletion) ? _posportevents : null);
				info.AddValue("_posportevents_", ((_posportevents_ != null) && (_posportevents_.Count > 0) && !this.MarkedForDeletion) ? _posportevents_ : null);
				info.AddValue("_posportevents__", ((_posportevents__ != null) && (_posportevents__.Count > 0) && !this.MarkedForDeletion) ? _posportevents__ : null);
				info.AddValue("_posportevents___", ((_posportevents___ != null) && (_posportevents___.Count > 0) && !this.MarkedForDeletion) ? _posportevents___ : null);
				info.AddValue("_posseapassages", ((_posseapassages != null) && (_posseapassages.Count > 0) && !this.MarkedForDeletion) ? _posseapassages : null);
				info.AddValue("_posseapassages_", ((_posseapassages_ != null) && (_posseapassages_.Count > 0) && !this.MarkedForDeletion) ? _posseapassages_ : null);
				info.AddValue("_posseapassages__", ((_posseapassages__ != null) && (_posseapassages__.Count > 0) && !this.MarkedForDeletion) ? _posseapassages__ : null);
				info.AddValue("_posseapassages___", ((_posseapassages___ != null) && (_posseapassages___.Count > 0) && !this.MarkedForDeletion) ? _posseapassages___ : null);
				info.AddValue("_posseapassages1", ((_posseapassages1 != null) && (_posseapassages1.Count > 0) && !this.MarkedForDeletion) ? _posseapassages1 : null);
				info.AddValue("_vesPerformances", ((_vesPerformances != null) && (_vesPerformances.Count > 0) && !this.MarkedForDeletion) ? _vesPerformances : null);
			}
			// The base data is always written, whatever the optimisation setting.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the VesselDirectionEntity as a list of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselDirectionRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Pos24HrWeather' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPos24HrWeathers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches weather rows whose swell-direction field equals this PdrId. A null PdrId is
			// compared as a null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(Pos24HrWeatherFields.PdrIdSwellDirection, null, ComparisonOperator.Equal, this.PdrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PosPort24HrWeather' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosPort24HrWeathers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosPort24HrWeatherFields.PdrIdSwellDirection, null, ComparisonOperator.Equal, this.PdrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Posportevent' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosportevents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosporteventFields.PdrIdSwellDir, null, ComparisonOperator.Equal, this.PdrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Posportevent' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosportevents_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This collection is linked on the wind-direction field, unlike Posportevents, which
			// uses the swell field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosporteventFields.PdrIdWindDir, null, ComparisonOperator.Equal, this.PdrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Posportevent' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosportevents__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Linked on the current field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosporteventFields.PdrIdCurrent, null, ComparisonOperator.Equal, this.PdrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Posportevent' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosportevents___()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Linked on PsfSeaDir.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosporteventFields.PsfSeaDir, null, ComparisonOperator.Equal, this.PdrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Posseapassage' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassages()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The five Posseapassage collections each use a different field: swell here, then
			// current, true wind, sea and wind.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosseapassageFields.SpaSwellDir, null, ComparisonOperator.Equal, this.PdrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Posseapassage' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassages_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosseapassageFields.SpaCurrent, null, ComparisonOperator.Equal, this.PdrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Posseapassage' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassages__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosseapassageFields.SpaTrueWindDir, null, ComparisonOperator.Equal, this.PdrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Posseapassage' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassages___()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosseapassageFields.SpaSeaDir, null, ComparisonOperator.Equal, this.PdrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Posseapassage' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassages1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosseapassageFields.SpaWindDir, null, ComparisonOperator.Equal, this.PdrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesPerformance' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformances()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Linked on VesPerformance's PdrId field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceFields.PdrId, null, ComparisonOperator.Equal, this.PdrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselDirectionEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Base collections go in first. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must dequeue in this same order, or collections
			// are cast to the wrong field and throw.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Backing fields are queued directly, so collections never created are queued as null
			// rather than created.
			collectionsQueue.Enqueue(this._pos24HrWeathers);
			collectionsQueue.Enqueue(this._posPort24HrWeathers);
			collectionsQueue.Enqueue(this._posportevents);
			collectionsQueue.Enqueue(this._posportevents_);
			collectionsQueue.Enqueue(this._posportevents__);
			collectionsQueue.Enqueue(this._posportevents___);
			collectionsQueue.Enqueue(this._posseapassages);
			collectionsQueue.Enqueue(this._posseapassages_);
			collectionsQueue.Enqueue(this._posseapassages__);
			collectionsQueue.Enqueue(this._posseapassages___);
			collectionsQueue.Enqueue(this._posseapassages1);
			collectionsQueue.Enqueue(this._vesPerformances);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The dequeue order mirrors AddToMemberEntityCollectionsQueue one to one.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._pos24HrWeathers = (EntityCollection<Pos24HrWeatherEntity>) collectionsQueue.Dequeue();
			this._posPort24HrWeathers = (EntityCollection<PosPort24HrWeatherEntity>) collectionsQueue.Dequeue();
			this._posportevents = (EntityCollection<PosporteventEntity>) collectionsQueue.Dequeue();
			this._posportevents_ = (EntityCollection<PosporteventEntity>) collectionsQueue.Dequeue();
			this._posportevents__ = (EntityCollection<PosporteventEntity>) collectionsQueue.Dequeue();
			this._posportevents___ = (EntityCollection<PosporteventEntity>) collectionsQueue.Dequeue();
			this._posseapassages = (EntityCollection<PosseapassageEntity>) collectionsQueue.Dequeue();
			this._posseapassages_ = (EntityCollection<PosseapassageEntity>) collectionsQueue.Dequeue();
			this._posseapassages__ = (EntityCollection<PosseapassageEntity>) collectionsQueue.Dequeue();
			this._posseapassages___ = (EntityCollection<PosseapassageEntity>) collectionsQueue.Dequeue();
			this._posseapassages1 = (EntityCollection<PosseapassageEntity>) collectionsQueue.Dequeue();
			this._vesPerformances = (EntityCollection<VesPerformanceEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// True as soon as any collection object exists, even an empty one.
			bool toReturn = false;
			toReturn |= (this._pos24HrWeathers != null);
			toReturn |= (this._posPort24HrWeathers != null);
			toReturn |= (this._posportevents != null);
			toReturn |= (this._posportevents_ != null);
			toReturn |= (this._posportevents__ != null);
			toReturn |= (this._posportevents___ != null);
			toReturn |= (this._posseapassages != null);
			toReturn |= (this._posseapassages_ != null);
			toReturn |= (this._posseapassages__ != null);
			toReturn |= (this._posseapassages___ != null);
			toReturn |= (this._posseapassages1 != null);
			toReturn |= (this._vesPerformances != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// requiredQueue supplies one flag per collection in the same order as the fields. A
			// false flag queues null for that slot.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<Pos24HrWeatherEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Pos24HrWeatherEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosPort24HrWeatherEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosPort24HrWeatherEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesPerformanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Dictionary.Add throws on a duplicate key, so each relation name must appear once.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Pos24HrWeathers", _pos24HrWeathers);
			toReturn.Add("PosPort24HrWeathers", _posPort24HrWeathers);
			toReturn.Add("Posportevents", _posportevents);
			toReturn.Add("Posportevents_", _posportevents_);
			toReturn.Add("Posportevents__", _posportevents__);
			toReturn.Add("Posportevents___", _posportevents___);
			toReturn.Add("Posseapassages", _posseapassages);
			toReturn.Add("Posseapassages_", _posseapassages_);
			toReturn.Add("Posseapassages__", _posseapassages__);
			toReturn.Add("Posseapassages___", _posseapassages___);
			toReturn.Add("Posseapassages1", _posseapassages1);
			toReturn.Add("VesPerformances", _vesPerformances);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}



		/// <summary> Gets the set of navigator properties which are available for this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		#region Custom Property Hashtables Setup
		/// <summary> Initializes all hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Field hashtables
			fieldHashtable = new Dictionary<string, string>();
			// One empty entry per mapped field. Field names must be unique or Add throws while the
			// type is first loaded.
			_fieldsCustomProperties.Add("PdrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrIsDiagonalWave", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrIsEastWestWave", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrScale", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrWaveAngle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrWindAngle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrWindDirDeg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselDirectionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh set is created, so a new entity always has
			// fields before validation and members are set up.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after fields and validator are assigned.
			InitClassMembers();
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselDirectionRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new VesselDirectionRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Pos24HrWeather' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPos24HrWeathers
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// A name it does not know would give an empty collection, and the index would throw.
			get	{ return new PrefetchPathElement2( new EntityCollection<Pos24HrWeatherEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Pos24HrWeatherEntityFactory))), (IEntityRelation)GetRelationsForField("Pos24HrWeathers")[0], (int)EntityType.VesselDirectionEntity, (int)EntityType.Pos24HrWeatherEntity, 0, null, null, null, null, "Pos24HrWeathers", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosPort24HrWeather' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosPort24HrWeathers
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<PosPort24HrWeatherEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosPort24HrWeatherEntityFactory))), (IEntityRelation)GetRelationsForField("PosPort24HrWeathers")[0], (int)EntityType.VesselDirectionEntity, (int)EntityType.PosPort24HrWeatherEntity, 0, null, null, null, null, "PosPort24HrWeathers", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posportevent' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosportevents
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))), (IEntityRelation)GetRelationsForField("Posportevents")[0], (int)EntityType.VesselDirectionEntity, (int)EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevents", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posportevent' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosportevents_
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))), (IEntityRelation)GetRelationsForField("Posportevents_")[0], (int)EntityType.VesselDirectionEntity, (int)EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevents_", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posportevent' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosportevents__
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))), (IEntityRelation)GetRelationsForField("Posportevents__")[0], (int)EntityType.VesselDirectionEntity, (int)EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevents__", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posportevent' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosportevents___
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))), (IEntityRelation)GetRelationsForField("Posportevents___")[0], (int)EntityType.VesselDirectionEntity, (int)EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevents___", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posseapassage' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosseapassages
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))), (IEntityRelation)GetRelationsForField("Posseapassages")[0], (int)EntityType.VesselDirectionEntity, (int)EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassages", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posseapassage' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosseapassages_
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))), (IEntityRelation)GetRelationsForField("Posseapassages_")[0], (int)EntityType.VesselDirectionEntity, (int)EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassages_", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posseapassage' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosseapassages__
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))), (IEntityRelation)GetRelationsForField("Posseapassages__")[0], (int)EntityType.VesselDirectionEntity, (int)EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassages__", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posseapassage' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosseapassages___
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))), (IEntityRelation)GetRelationsForField("Posseapassages___")[0], (int)EntityType.VesselDirectionEntity, (int)EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassages___", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Posseapassage' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosseapassages1
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))), (IEntityRelation)GetRelationsForField("Posseapassages1")[0], (int)EntityType.VesselDirectionEntity, (int)EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassages1", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesPerformance' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesPerformances
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<VesPerformanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformances")[0], (int)EntityType.VesselDirectionEntity, (int)EntityType.VesPerformanceEntity, 0, null, null, null, null, "VesPerformances", RelationType.OneToMany); }
		}

		/// <summary> Gets / sets the field containing the Primary Key of this Entity. </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0", Justification="Disable the warning as the CurrentValue property value will never be null.")]
		public virtual System.String PdrId
		{
			get { return (System.String)GetValue((int)VesselDirectionFieldIndex.PdrId, true); }
			set	{ SetValue((int)VesselDirectionFieldIndex.PdrId, value);}
		}
		/// <summary> Gets / sets the PdrIsDiagonalWave field of this Entity. </summary>
		public virtual Nullable<System.Boolean> PdrIsDiagonalWave
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselDirectionFieldIndex.PdrIsDiagonalWave, false); }
			set	{ SetValue((int)VesselDirectionFieldIndex.PdrIsDiagonalWave, value);}
		}
		/// <summary> Gets / sets the PdrIsEastWestWave field of this Entity. </summary>
		public virtual Nullable<System.Boolean> PdrIsEastWestWave
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselDirectionFieldIndex.PdrIsEastWestWave, false); }
			set	{ SetValue((int)VesselDirectionFieldIndex.PdrIsEastWestWave, value);}
		}
		/// <summary> Gets / sets the PdrName field of this Entity. </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0", Justification="Disable the warning as the CurrentValue property value will never be null.")]
		public virtual System.String PdrName
		{
			get { return (System.String)GetValue((int)VesselDirectionFieldIndex.PdrName, true); }
			set	{ SetValue((int)VesselDirectionFieldIndex.PdrName, value);}
		}
		/// <summary> Gets / sets the PdrScale field of this Entity. </summary>
		public virtual Nullable<System.Int32> PdrScale
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselDirectionFieldIndex.PdrScale, false); }
			set	{ SetValue((int)VesselDirectionFieldIndex.PdrScale, value);}
		}
		/// <summary> Gets / sets the PdrUpdatedBy field of this Entity. </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0", Justification="Disable the warning as the CurrentValue property value will never be null.")]
		public virtual System.String PdrUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselDirectionFieldIndex.PdrUpdatedBy, true); }
			set	{ SetValue((int)VesselDirectionFieldIndex.PdrUpdatedBy, value);}
		}
		/// <summary> Gets / sets the PdrUpdatedOn field of this Entity. </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0", Justification="Disable the warning as the CurrentValue property value will never be null.")]
		public virtual System.DateTime PdrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselDirectionFieldIndex.PdrUpdatedOn, true); }
			set	{ SetValue((int)VesselDirectionFieldIndex.PdrUpdatedOn, value);}
		}
		/// <summary> Gets / sets the PdrWaveAngle field of this Entity. </summary>
		public virtual Nullable<System.Decimal> PdrWaveAngle
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselDirectionFieldIndex.PdrWaveAngle, false); }
			set	{ SetValue((int)VesselDirectionFieldIndex.PdrWaveAngle, value);}
		}
		/// <summary> Gets / sets the PdrWindAngle field of this Entity. </summary>
		public virtual Nullable<System.Decimal> PdrWindAngle
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselDirectionFieldIndex.PdrWindAngle, false); }
			set	{ SetValue((int)VesselDirectionFieldIndex.PdrWindAngle, value);}
		}
		/// <summary> Gets / sets the PdrWindDirDeg field of this Entity. </summary>
		public virtual Nullable<System.Decimal> PdrWindDirDeg
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselDirectionFieldIndex.PdrWindDirDeg, false); }
			set	{ SetValue((int)VesselDirectionFieldIndex.PdrWindDirDeg, value);}
		}
		/// <summary> Gets / sets the Rowguid field of this Entity. </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0", Justification="Disable the warning as the CurrentValue property value will never be null.")]
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselDirectionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselDirectionFieldIndex.Rowguid, value);}
		}
		
		/// <summary> Gets the EntityCollection with the related entities of type 'Pos24HrWeatherEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification="Target is a genuine collection.")]
		[TypeContainedAttribute(typeof(Pos24HrWeatherEntity))]
		public virtual EntityCollection<Pos24HrWeatherEntity> Pos24HrWeathers
		{
			// The collection is created on first access and stored in the backing field, so later
			// accesses return the same instance.
			get { return GetOrCreateEntityCollection<Pos24HrWeatherEntity, Pos24HrWeatherEntityFactory>("VesselDirection", true, false, ref _pos24HrWeathers); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'PosPort24HrWeatherEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification="Target is a genuine collection.")]
		[TypeContainedAttribute(typeof(PosPort24HrWeatherEntity))]
		public virtual EntityCollection<PosPort24HrWeatherEntity> PosPort24HrWeathers
		{
			get { return GetOrCreateEntityCollection<PosPort24HrWeatherEntity, PosPort24HrWeatherEntityFactory>("VesselDirection", true, false, ref _posPort24HrWeathers); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'PosporteventEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification="Target is a genuine collection.")]
		[TypeContainedAttribute(typeof(PosporteventEntity))]
		public virtual EntityCollection<PosporteventEntity> Posportevents
		{
			get { return GetOrCreateEntityCollection<PosporteventEntity, PosporteventEntityFactory>("VesselDirection", true, false, ref _posportevents); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'PosporteventEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification="Target is a genuine collection.")]
		[TypeContainedAttribute(typeof(PosporteventEntity))]
		public virtual EntityCollection<PosporteventEntity> Posportevents_
		{
			// The name passed here carries the same underscore suffix as this property. The
			// properties that share an entity type each pass a different name.
			get { return GetOrCreateEntityCollection<PosporteventEntity, PosporteventEntityFactory>("VesselDirection_", true, false, ref _posportevents_); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'PosporteventEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification="Target is a genuine collection.")]
		[TypeContainedAttribute(typeof(PosporteventEntity))]
		public virtual EntityCollection<PosporteventEntity> Posportevents__
		{
			get { return GetOrCreateEntityCollection<PosporteventEntity, PosporteventEntityFactory>("VesselDirection__", true, false, ref _posportevents__); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'PosporteventEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification="Target is a genuine collection.")]
		[TypeContainedAttribute(typeof(PosporteventEntity))]
		public virtual EntityCollection<PosporteventEntity> Posportevents___
		{
			get { return GetOrCreateEntityCollection<PosporteventEntity, PosporteventEntityFactory>("VesselDirection___", true, false, ref _posportevents___); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'PosseapassageEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification="Target is a genuine collection.")]
		[TypeContainedAttribute(typeof(PosseapassageEntity))]
		public virtual EntityCollection<PosseapassageEntity> Posseapassages
		{
			get { return GetOrCreateEntityCollection<PosseapassageEntity, PosseapassageEntityFactory>("VesselDirection", true, false, ref _posseapassages); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'PosseapassageEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification="Target is a genuine collection.")]
		[TypeContainedAttribute(typeof(PosseapassageEntity))]
		public virtual EntityCollection<PosseapassageEntity> Posseapassages_
		{
			get { return GetOrCreateEntityCollection<PosseapassageEntity, PosseapassageEntityFactory>("VesselDirection_", true, false, ref _posseapassages_); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'PosseapassageEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification="Target is a genuine collection.")]
		[TypeContainedAttribute(typeof(PosseapassageEntity))]
		public virtual EntityCollection<PosseapassageEntity> Posseapassages__
		{
			get { return GetOrCreateEntityCollection<PosseapassageEntity, PosseapassageEntityFactory>("VesselDirection__", true, false, ref _posseapassages__); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'PosseapassageEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification="Target is a genuine collection.")]
		[TypeContainedAttribute(typeof(PosseapassageEntity))]
		public virtual EntityCollection<PosseapassageEntity> Posseapassages___
		{
			get { return GetOrCreateEntityCollection<PosseapassageEntity, PosseapassageEntityFactory>("VesselDirection___", true, false, ref _posseapassages___); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'PosseapassageEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification="Target is a genuine collection.")]
		[TypeContainedAttribute(typeof(PosseapassageEntity))]
		public virtual EntityCollection<PosseapassageEntity> Posseapassages1
		{
			get { return GetOrCreateEntityCollection<PosseapassageEntity, PosseapassageEntityFactory>("VesselDirection1", true, false, ref _posseapassages1); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'VesPerformanceEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification="Target is a genuine collection.")]
		[TypeContainedAttribute(typeof(VesPerformanceEntity))]
		public virtual EntityCollection<VesPerformanceEntity> VesPerformances
		{
			get { return GetOrCreateEntityCollection<VesPerformanceEntity, VesPerformanceEntityFactory>("VesselDirection", true, false, ref _vesPerformances); }
		}

		/// <summary> Returns true if this entity is a subtype of another entity.</summary>
		/// <remarks> Used by the dataaccess logic</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this method is used in the stored procedure adapter dll generator.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this method is used in the stored procedure adapter dll generator.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The data returned from this method is used in the stored procedure adapter dll generator.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary> Returns the ID of the entity as it is defined in the ORM metadata.</summary>
		/// <remarks> The data returned from this method is used to populate LLBLGenProEntityTypeValue field of entity in
		/// SelfservicingEntity(). </remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.VesselDirectionEntity; } }


		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Custom Entity code


		/// <summary>
		/// This event is fired when a change has occured that affects the validity of the entity.
		/// </summary>
		public event EventHandler ValidationChanged;


		/// <summary>
		/// The validity of the entity as determined by dataannotation validators
		/// </summary>
		public bool IsValidEntity
		{
			get 
			{
				return _isValid;			
			}
			set
			{
				// The event is raised only when validity actually changes, so setting the same
				// value twice is silent.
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


		public bool ValidateThis()
		{            
            foreach (var kv in _validationRules)
            {
                // Each rule returns an error message. A null or empty message counts as a pass and
                // records nothing.
                var msg = kv.Value();

                if (!string.IsNullOrEmpty(msg))
                {
                    SetEntityFieldError(kv.Key, msg, false);
                    // Raising a change for the field lets bound views pick up the new error.
                    OnPropertyChanged(kv.Key);
                }
            }

            // Validity is read from the error list as a whole. Errors recorded earlier, including
            // through SetRelatedEntityFieldError, also make the entity invalid. A null or empty
            // list means valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
		}

        void SetAuditFields()
        {
            //currentuser
            var cu = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. Of this entity's fields, only PdrUpdatedBy and
            // PdrUpdatedOn match.
            foreach (var fieldname in Fields.GetFieldNames())
            {                
                // Creation fields are stamped only on insert, so later saves keep the original
                // creator and time.
                if (IsNew)
                {                    
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the field's existing value in place rather than
                        // clearing it.
                        if (cu.GetCurrentUser().UserId != null)
                            Fields[fieldname].CurrentValue = cu.GetCurrentUser().UserId;
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // Local server time from DateTime.Now, not UTC.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                // Update fields are stamped on every save, new or existing.
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (cu.GetCurrentUser().UserId != null)
                        Fields[fieldname].CurrentValue = cu.GetCurrentUser().UserId;
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Allows for AddAudit info to be bypasssed. Useful when replicating data from one database to another where original Auditting info needs to stay intact.
        /// </summary>
        public bool ByPassAutoAuditing
        {
            // Defaults to false, so auditing runs unless a caller turns it off.
            get;
            set;
        }

        /// <summary>
        /// Auto magically sets audit columns.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();


            // Audit fields are stamped before validation runs, so rules that check UpdatedBy or
            // UpdatedOn see the new values. With ByPassAutoAuditing set, values already on the
            // entity are kept and validated as they are.
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }
            
            // Validation runs after auditing and before key generation. An invalid entity throws
            // below and never gets a generated key.
            if (ValidateThis() == false)
            {
                var sb = new System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kv in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(kv.Value);
                    }
                }

                // The message holds one line per field error, taken from
                // DataErrorInfoErrorsPerField. Throwing here aborts the save from inside
                // OnBeforeEntitySave.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
                    + Environment.NewLine  + sb.ToString(), this);
            }

			//Do we have to generate a primary key?
			if (IsNew)
			{
				// A key is generated only for a new entity whose key is a single string field
				// still null. A composite or non-string key, or one already set, is left
				// untouched.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						//Do we have to generate it?
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var g = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity takes a generated key.
							// When it declines, the key stays null.
							if (g.IsEvraToStandardIdentifier(this))
							{
								var pkValue = g.GeneratePrimaryKey(this);

								// The key is written into the primary key field directly, after
								// validation, so validation rules never see the generated value.
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
        }
        
        //Method needed for related entities that require validation based on current entity. 
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets a related entity record an error against one of this entity's fields. The next
            // ValidateThis call then sees it and returns false.
            SetEntityFieldError(fieldname, result, false);
            base.OnPropertyChanged(fieldname);
        }

		#endregion
	}
}
