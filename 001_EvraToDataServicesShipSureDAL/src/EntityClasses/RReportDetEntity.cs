///////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.ComponentModel;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RReportDet'.<br/><br/></summary>
	[Serializable]
	public partial class RReportDetEntity : CommonEntityBase
	{
		/// <summary>
		/// Shared by every instance and filled once by the static constructor. It is never rebuilt
		/// per entity, so a change made through CustomProperties is seen by all instances.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Holds one inner dictionary per field name listed in SetupCustomPropertyHashtables. A
		/// field added to the entity must also be added to that list, or it will have no entry
		/// here.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance accessor is invoked.</summary>
		static RReportDetEntity()
		{
			// Runs once per AppDomain, before the first instance or static member is used, so
			// CustomProperties and FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}
		/// <summary> List of validation rules for the object's (scalar) fields.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public RReportDetEntity() : base("RReportDetEntity")
		{
			// Passing null fields makes InitClassEmpty create a fresh field set, so the entity
			// starts as new with no values.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RReportDetEntity(IEntityFields2 fields) : base("RReportDetEntity")
		{
			// The given fields object is used as it is rather than copied. A null here falls back
			// to a fresh field set.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RReportDetEntity</param>
		public RReportDetEntity(IValidator validator) : base("RReportDetEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="rpdSeq">PK value for RReportDet which data should be fetched into this RReportDet object</param>
		/// <param name="rphChartType">PK value for RReportDet which data should be fetched into this RReportDet object</param>
		/// <param name="rphCoyId">PK value for RReportDet which data should be fetched into this RReportDet object</param>
		/// <param name="rphDateTo">PK value for RReportDet which data should be fetched into this RReportDet object</param>
		/// <param name="rphRepId">PK value for RReportDet which data should be fetched into this RReportDet object</param>
		/// <param name="rphVessShortCode">PK value for RReportDet which data should be fetched into this RReportDet object</param>
		public RReportDetEntity(System.Int32 rpdSeq, System.String rphChartType, System.String rphCoyId, System.DateTime rphDateTo, System.String rphRepId, System.String rphVessShortCode) : base("RReportDetEntity")
		{
			// The primary-key constructors only assign the six key fields after initialising as
			// new. No database read happens in this constructor.
			InitClassEmpty(null, null);
			// All six values together form the composite primary key. Setting only some of them
			// leaves the rest at their defaults.
			this.RpdSeq = rpdSeq;
			this.RphChartType = rphChartType;
			this.RphCoyId = rphCoyId;
			this.RphDateTo = rphDateTo;
			this.RphRepId = rphRepId;
			this.RphVessShortCode = rphVessShortCode;
		}

		/// <summary> CTor</summary>
		/// <param name="rpdSeq">PK value for RReportDet which data should be fetched into this RReportDet object</param>
		/// <param name="rphChartType">PK value for RReportDet which data should be fetched into this RReportDet object</param>
		/// <param name="rphCoyId">PK value for RReportDet which data should be fetched into this RReportDet object</param>
		/// <param name="rphDateTo">PK value for RReportDet which data should be fetched into this RReportDet object</param>
		/// <param name="rphRepId">PK value for RReportDet which data should be fetched into this RReportDet object</param>
		/// <param name="rphVessShortCode">PK value for RReportDet which data should be fetched into this RReportDet object</param>
		/// <param name="validator">The custom validator object for this RReportDetEntity</param>
		public RReportDetEntity(System.Int32 rpdSeq, System.String rphChartType, System.String rphCoyId, System.DateTime rphDateTo, System.String rphRepId, System.String rphVessShortCode, IValidator validator) : base("RReportDetEntity")
		{
			// Same as the constructor above, but the custom validator is attached before the key
			// fields are set, so it sees those assignments.
			InitClassEmpty(validator, null);
			this.RpdSeq = rpdSeq;
			this.RphChartType = rphChartType;
			this.RphCoyId = rphCoyId;
			this.RphDateTo = rphDateTo;
			this.RphRepId = rphRepId;
			this.RphVessShortCode = rphVessShortCode;
		}


		/// <summary> Protected constructor for deserialization. </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RReportDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field info is re-linked only when the fast serialization mode is off. In fast mode
			// the base constructor restores the field data without this fixup.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// This entity maps no relations, so this only raises the partial-class hook and sets
			// nothing itself.
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Always returns an empty collection because GetRelationsForField maps no field onto a
			// relation.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new, empty collection is returned on each call. Callers may change it without
			// affecting other callers.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check.</param>
		/// <returns>true if the relation is single sided / one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared here, so the base class decides.
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because no related entities are mapped. A recursive save therefore persists
			// nothing after this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty for the same reason. Nothing is saved before this entity in a recursive save.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// No 1:n collections exist, so deep saves and fetches find no member collections.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Only base state is written. This class holds no serializable members of its own
			// beyond the fields, and the event handlers are left out.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call. The list it returns reflects that this
			// entity maps no relations of its own.
			return new RReportDetRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a cache keyed by type, so repeated calls do not build new
			// factory instances.
			return EntityFactoryCache2.GetEntityFactory(typeof(RReportDetEntityFactory));
		}

		/// <summary> Gets a new instance of EntityRelations which contains the information about all relations the entities of
		/// this type have.</summary>
		/// <returns>A new instance of EntityRelations object.</returns>
		public static RReportDetRelations Relations
		{
			// A new instance is returned on every read. Hold the result rather than reading this
			// property in a loop.
			get	{ return new RReportDetRelations(); }
		}


		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> The data returned from this property is static, it doesn't change per instance.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			// Static data: the same dictionary is returned for every instance.
			get { return _customProperties;}
		}

		/// <summary>Returns the custom properties for this instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// Routes the instance-level lookup to the shared static dictionary.
			get { return RReportDetEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		/// <remarks> The data returned from this property is static, it doesn't change per instance.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns the custom properties for the fields of this instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// Routes the instance-level lookup to the shared static per-field dictionary.
			get { return RReportDetEntity.FieldsCustomProperties;}
		}


		/// <summary>The Rowguid property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rowguid".<br/>Characteristics: </remarks>
		public virtual System.Guid Rowguid
		{
			// For non-nullable value types GetValue is asked to return the type default when the
			// field is null. Unboxing a null into Guid, int or DateTime would otherwise throw.
			get { return (System.Guid)GetValue((int)RReportDetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RReportDetFieldIndex.Rowguid, value); }
		}

		/// <summary>The RpdGeneratedBy property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_generated_by".<br/>Characteristics: </remarks>
		public virtual System.String RpdGeneratedBy
		{
			// Reference-type string properties also request the default on null, so a field that
			// was never set reads as the field's default rather than failing.
			get { return (System.String)GetValue((int)RReportDetFieldIndex.RpdGeneratedBy, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdGeneratedBy, value); }
		}

		/// <summary>The RpdGeneratedOn property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_generated_on".<br/>Characteristics: </remarks>
		public virtual Nullable<System.DateTime> RpdGeneratedOn
		{
			// Nullable properties pass false, so a database NULL reads back as null instead of a
			// default value.
			get { return (Nullable<System.DateTime>)GetValue((int)RReportDetFieldIndex.RpdGeneratedOn, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdGeneratedOn, value); }
		}

		/// <summary>The RpdPostAccnt property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_post_accnt".<br/>Characteristics: </remarks>
		public virtual System.String RpdPostAccnt
		{
			get { return (System.String)GetValue((int)RReportDetFieldIndex.RpdPostAccnt, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdPostAccnt, value); }
		}

		/// <summary>The RpdPostAccrual property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_post_accrual".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdPostAccrual
		{
			// Amounts use Nullable decimal. A missing amount reads as null and must not be treated
			// as zero without a check.
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdPostAccrual, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdPostAccrual, value); }
		}

		/// <summary>The RpdPostAccrualPer property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_post_accrual_per".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdPostAccrualPer
		{
			// The "Per" fields hold a percentage figure beside the amount fields. Nothing in this
			// class derives them from the amounts; callers set them.
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdPostAccrualPer, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdPostAccrualPer, value); }
		}

		/// <summary>The RpdPostAccrualPlus property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_post_accrual_plus".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdPostAccrualPlus
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdPostAccrualPlus, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdPostAccrualPlus, value); }
		}

		/// <summary>The RpdPostAct property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_post_act".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdPostAct
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdPostAct, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdPostAct, value); }
		}

		/// <summary>The RpdPostActPer property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_post_act_per".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdPostActPer
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdPostActPer, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdPostActPer, value); }
		}

		/// <summary>The RpdPostBud property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_post_bud".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdPostBud
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdPostBud, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdPostBud, value); }
		}

		/// <summary>The RpdPostBudPer property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_post_bud_per".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdPostBudPer
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdPostBudPer, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdPostBudPer, value); }
		}

		/// <summary>The RpdPostDesc property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_post_desc".<br/>Characteristics: </remarks>
		public virtual System.String RpdPostDesc
		{
			get { return (System.String)GetValue((int)RReportDetFieldIndex.RpdPostDesc, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdPostDesc, value); }
		}

		/// <summary>The RpdSeq property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_seq".<br/>Characteristics: PK</remarks>
		public virtual System.Int32 RpdSeq
		{
			// Part of the six-field composite key. It is an int, so an unset value reads as 0
			// rather than null.
			get { return (System.Int32)GetValue((int)RReportDetFieldIndex.RpdSeq, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSeq, value); }
		}

		/// <summary>The RpdSumAccnt1 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accnt_1".<br/>Characteristics: </remarks>
		public virtual System.String RpdSumAccnt1
		{
			// Summary slots 1 to 3 follow one pattern: an account and description string plus
			// actual, budget and accrual amounts, with daily and percentage variants for each
			// slot.
			get { return (System.String)GetValue((int)RReportDetFieldIndex.RpdSumAccnt1, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccnt1, value); }
		}

		/// <summary>The RpdSumAccnt2 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accnt_2".<br/>Characteristics: </remarks>
		public virtual System.String RpdSumAccnt2
		{
			get { return (System.String)GetValue((int)RReportDetFieldIndex.RpdSumAccnt2, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccnt2, value); }
		}

		/// <summary>The RpdSumAccnt3 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accnt_3".<br/>Characteristics: </remarks>
		public virtual System.String RpdSumAccnt3
		{
			get { return (System.String)GetValue((int)RReportDetFieldIndex.RpdSumAccnt3, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccnt3, value); }
		}

		/// <summary>The RpdSumAccrual1 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accrual_1".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdSumAccrual1
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumAccrual1, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccrual1, value); }
		}

		/// <summary>The RpdSumAccrual2 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accrual_2".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdSumAccrual2
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumAccrual2, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccrual2, value); }
		}

		/// <summary>The RpdSumAccrual3 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accrual_3".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdSumAccrual3
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumAccrual3, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccrual3, value); }
		}

		/// <summary>The RpdSumAccrualDaily1 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accrual_daily_1".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdSumAccrualDaily1
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumAccrualDaily1, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccrualDaily1, value); }
		}

		/// <summary>The RpdSumAccrualDaily2 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accrual_daily_2".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdSumAccrualDaily2
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumAccrualDaily2, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccrualDaily2, value); }
		}

		/// <summary>The RpdSumAccrualDaily3 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accrual_daily_3".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdSumAccrualDaily3
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumAccrualDaily3, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccrualDaily3, value); }
		}

		/// <summary>The RpdSumAccrualPer1 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accrual_per_1".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdSumAccrualPer1
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumAccrualPer1, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccrualPer1, value); }
		}

		/// <summary>The RpdSumAccrualPer2 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accrual_per_2".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdSumAccrualPer2
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumAccrualPer2, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccrualPer2, value); }
		}

		/// <summary>The RpdSumAccrualPer3 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accrual_per_3".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdSumAccrualPer3
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumAccrualPer3, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccrualPer3, value); }
		}

		/// <summary>The RpdSumAccrualPlus1 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accrual_plus_1".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdSumAccrualPlus1
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumAccrualPlus1, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccrualPlus1, value); }
		}

		/// <summary>The RpdSumAccrualPlus2 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accrual_plus_2".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdSumAccrualPlus2
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumAccrualPlus2, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccrualPlus2, value); }
		}

		/// <summary>The RpdSumAccrualPlus3 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_accrual_plus_3".<br/>Characteristics: </remarks>
		public virtual Nullable<decimal> RpdSumAccrualPlus3
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumAccrualPlus3, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumAccrualPlus3, value); }
		}

		/// <summary>The RpdSumActDaily1 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_act_daily_1".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumActDaily1
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumActDaily1, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumActDaily1, value); }
		}

		/// <summary>The RpdSumActDaily2 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_act_daily_2".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumActDaily2
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumActDaily2, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumActDaily2, value); }
		}

		/// <summary>The RpdSumActDaily3 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_act_daily_3".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumActDaily3
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumActDaily3, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumActDaily3, value); }
		}

		/// <summary>The RpdSumActual1 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_actual_1".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumActual1
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumActual1, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumActual1, value); }
		}

		/// <summary>The RpdSumActual2 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_actual_2".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumActual2
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumActual2, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumActual2, value); }
		}

		/// <summary>The RpdSumActual3 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_actual_3".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumActual3
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumActual3, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumActual3, value); }
		}

		/// <summary>The RpdSumActualPer1 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_actual_per_1".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumActualPer1
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumActualPer1, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumActualPer1, value); }
		}

		/// <summary>The RpdSumActualPer2 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_actual_per_2".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumActualPer2
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumActualPer2, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumActualPer2, value); }
		}

		/// <summary>The RpdSumActualPer3 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_actual_per_3".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumActualPer3
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumActualPer3, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumActualPer3, value); }
		}

		/// <summary>The RpdSumBud1 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_bud_1".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumBud1
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumBud1, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumBud1, value); }
		}

		/// <summary>The RpdSumBud2 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_bud_2".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumBud2
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumBud2, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumBud2, value); }
		}

		/// <summary>The RpdSumBud3 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_bud_3".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumBud3
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumBud3, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumBud3, value); }
		}

		/// <summary>The RpdSumBudDaily1 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_bud_daily_1".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumBudDaily1
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumBudDaily1, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumBudDaily1, value); }
		}

		/// <summary>The RpdSumBudDaily2 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_bud_daily_2".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumBudDaily2
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumBudDaily2, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumBudDaily2, value); }
		}

		/// <summary>The RpdSumBudDaily3 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_bud_daily_3".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumBudDaily3
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumBudDaily3, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumBudDaily3, value); }
		}

		/// <summary>The RpdSumBudPer1 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_bud_per_1".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumBudPer1
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumBudPer1, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumBudPer1, value); }
		}

		/// <summary>The RpdSumBudPer2 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_bud_per_2".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumBudPer2
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumBudPer2, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumBudPer2, value); }
		}

		/// <summary>The RpdSumBudPer3 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_bud_per_3".<br/>Characteristics: Nullable</remarks>
		public virtual Nullable<decimal> RpdSumBudPer3
		{
			get { return (Nullable<decimal>)GetValue((int)RReportDetFieldIndex.RpdSumBudPer3, false); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumBudPer3, value); }
		}

		/// <summary>The RpdSumDesc1 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_desc_1".<br/>Characteristics: </remarks>
		public virtual System.String RpdSumDesc1
		{
			get { return (System.String)GetValue((int)RReportDetFieldIndex.RpdSumDesc1, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumDesc1, value); }
		}

		/// <summary>The RpdSumDesc2 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_desc_2".<br/>Characteristics: </remarks>
		public virtual System.String RpdSumDesc2
		{
			get { return (System.String)GetValue((int)RReportDetFieldIndex.RpdSumDesc2, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumDesc2, value); }
		}

		/// <summary>The RpdSumDesc3 property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rpd_sum_desc_3".<br/>Characteristics: </remarks>
		public virtual System.String RpdSumDesc3
		{
			get { return (System.String)GetValue((int)RReportDetFieldIndex.RpdSumDesc3, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RpdSumDesc3, value); }
		}

		/// <summary>The RphChartType property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rph_chart_type".<br/>Characteristics: PK</remarks>
		public virtual System.String RphChartType
		{
			// A composite key member. Key fields on an existing row should not be changed
			// casually, because the key identifies the row that is updated.
			get { return (System.String)GetValue((int)RReportDetFieldIndex.RphChartType, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RphChartType, value); }
		}

		/// <summary>The RphCoyId property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rph_coy_id".<br/>Characteristics: PK</remarks>
		public virtual System.String RphCoyId
		{
			get { return (System.String)GetValue((int)RReportDetFieldIndex.RphCoyId, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RphCoyId, value); }
		}

		/// <summary>The RphDateTo property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rph_date_to".<br/>Characteristics: PK</remarks>
		public virtual System.DateTime RphDateTo
		{
			// A DateTime key member. Unset, it reads as DateTime.MinValue because the getter asks
			// for the default on null.
			get { return (System.DateTime)GetValue((int)RReportDetFieldIndex.RphDateTo, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RphDateTo, value); }
		}

		/// <summary>The RphRepId property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rph_rep_id".<br/>Characteristics: PK</remarks>
		public virtual System.String RphRepId
		{
			get { return (System.String)GetValue((int)RReportDetFieldIndex.RphRepId, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RphRepId, value); }
		}

		/// <summary>The RphVessShortCode property of the Entity RReportDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RReportDet"."rph_vess_short_code".<br/>Characteristics: PK</remarks>
		public virtual System.String RphVessShortCode
		{
			get { return (System.String)GetValue((int)RReportDetFieldIndex.RphVessShortCode, true); }
			set	{ SetValue((int)RReportDetFieldIndex.RphVessShortCode, value); }
		}


		/// <summary>Gets a value indicating which concrete typed entity subclass this entity instance is.</summary>
		/// <remarks>For concrete entity classes in a non-TargetPerEntity inheritance hierarchy, this property will always return InheritanceHierarchyType.None</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is not part of an inheritance hierarchy, so it is always None.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity instance is a subtype of another entity.</summary>
		/// <remarks>For concrete entity classes in a non-TargetPerEntity inheritance hierarchy, this property will always return false.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the entity type value of this entity as an integer.</summary>
		/// <remarks>Should not be used for code!</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// A fixed type value for this entity class that the framework uses to identify it. It
			// is not meant for application logic.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RReportDetEntity; }
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so anything injected is
			// already available inside OnInitClassMembersComplete.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// This list must match the entity's field names exactly. A duplicate name would make
			// the Add below throw and break the static constructor, and with it the whole type.
			string[] fieldNames = new string[]
			{
				"Rowguid", "RpdGeneratedBy", "RpdGeneratedOn", "RpdPostAccnt", "RpdPostAccrual", "RpdPostAccrualPer",
				"RpdPostAccrualPlus", "RpdPostAct", "RpdPostActPer", "RpdPostBud", "RpdPostBudPer", "RpdPostDesc",
				"RpdSeq", "RpdSumAccnt1", "RpdSumAccnt2", "RpdSumAccnt3", "RpdSumAccrual1", "RpdSumAccrual2",
				"RpdSumAccrual3", "RpdSumAccrualDaily1", "RpdSumAccrualDaily2", "RpdSumAccrualDaily3", "RpdSumAccrualPer1", "RpdSumAccrualPer2",
				"RpdSumAccrualPer3", "RpdSumAccrualPlus1", "RpdSumAccrualPlus2", "RpdSumAccrualPlus3", "RpdSumActDaily1", "RpdSumActDaily2",
				"RpdSumActDaily3", "RpdSumActual1", "RpdSumActual2", "RpdSumActual3", "RpdSumActualPer1", "RpdSumActualPer2",
				"RpdSumActualPer3", "RpdSumBud1", "RpdSumBud2", "RpdSumBud3", "RpdSumBudDaily1", "RpdSumBudDaily2",
				"RpdSumBudDaily3", "RpdSumBudPer1", "RpdSumBudPer2", "RpdSumBudPer3", "RpdSumDesc1", "RpdSumDesc2",
				"RpdSumDesc3", "RphChartType", "RphCoyId", "RphDateTo", "RphRepId", "RphVessShortCode"
			};
			foreach(string fieldName in fieldNames)
			{
				// Each field starts with an empty custom-property dictionary. No field-level
				// custom properties are defined.
				_fieldsCustomProperties.Add(fieldName, new Dictionary<string, string>());
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RReportDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields must exist before the validator and class members are set
			// up, and OnInitialized runs last so hooks see a fully built entity.
			OnInitializing();
			// A null fields argument falls back to a fresh, empty field set from CreateFields.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator is attached.
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region AddToMemberEntityCollectionsMethods
		/// <summary>Adds the assigned member entities of this entity which are collections to the passed queue, so it can be
		/// saved deep.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		#endregion
		#region GetFromMemberEntityCollectionsMethods
		/// <summary>Gets the assigned member entities of this entity which are collections from the passed queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		#endregion
		#region HasPopulatedMemberEntityCollections Method
		/// <summary>Determines whether this instance have any populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// With no member collections, the result depends only on the base class.
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}
		#endregion
		#region CreateMemberEntityCollectionsQueue
		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#endregion
		#region GetRelatedData
		/// <summary>Retrieves all related data of this instance and stores it into a IEntityRelatedDataCache instance which will be returned.</summary>
		/// <returns>An IEntityRelatedDataCache instance with all related data of this instance</returns>
		/// <remarks>Extension point for related data.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Always empty because this entity has no related data to cache.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		#endregion
	}
}
