/*
 * Supplies, for six entities, static properties that each return an LLBLGen Pro EntityField2
 * describing one column, so query code can name a column through a typed property instead of a raw
 * index. Every getter follows the same path: it passes one member of that entity's field-index
 * enum to EntityFieldFactory.Create and casts the result to EntityField2. None of the classes
 * stores anything, so there is no shared state and no call order to respect, and each property
 * read is an independent trip to the factory. The same property name in two classes goes through
 * two different enums and so names two different entities' columns.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlInvoiceMappingEntity</summary>
	public class PrlInvoiceMappingFields
	{
		/// <summary>Creates a new PrlInvoiceMappingEntity.AstId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AstId
		{
			// The getter has no backing field. Every read calls EntityFieldFactory.Create with
			// PrlInvoiceMappingFieldIndex.AstId and returns whatever the factory builds. The
			// explicit cast means that if the factory ever produced an object that is not an
			// EntityField2, this property would throw InvalidCastException at run time instead of
			// failing to compile. The same holds for every other property in this file.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlInvoiceMappingFieldIndex.AstId)));	}
		}
		
		/// <summary>Creates a new PrlInvoiceMappingEntity.InhId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhId
		{
			// Because nothing is cached, code that uses this field many times in a loop makes one
			// factory call per read. If that matters, it can read the property once into a local
			// variable and reuse that.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlInvoiceMappingFieldIndex.InhId)));	}
		}
		
		/// <summary>Creates a new PrlInvoiceMappingEntity.PimCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PimCreatedBy
		{
			// The enum member is the only thing that tells this property apart from its siblings.
			// Pointing it at another existing member, such as PimCreatedOn, would still compile,
			// and queries would then silently use the wrong column.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlInvoiceMappingFieldIndex.PimCreatedBy)));	}
		}
		
		/// <summary>Creates a new PrlInvoiceMappingEntity.PimCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PimCreatedOn
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlInvoiceMappingFieldIndex.PimCreatedOn)));	}
		}
		
		/// <summary>Creates a new PrlInvoiceMappingEntity.PimId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PimId
		{
			// The returned object identifies a column of the entity and carries no row value of
			// its own. Values come from an entity instance or a fetched result, and this field
			// object is what filter, sort and projection expressions are built from.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlInvoiceMappingFieldIndex.PimId)));	}
		}
		
		/// <summary>Creates a new PrlInvoiceMappingEntity.PimUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PimUpdatedBy
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlInvoiceMappingFieldIndex.PimUpdatedBy)));	}
		}
		
		/// <summary>Creates a new PrlInvoiceMappingEntity.PimUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PimUpdatedOn
		{
			// This class keeps no reference to the object it hands out. Anything a caller changes
			// on the returned field therefore stays with the caller's own instance, not with this
			// class.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlInvoiceMappingFieldIndex.PimUpdatedOn)));	}
		}
		
		/// <summary>Creates a new PrlInvoiceMappingEntity.ReferenceId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReferenceId
		{
			// The pattern is the same as the other properties here: the ReferenceId enum member
			// in, an EntityField2 out.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlInvoiceMappingFieldIndex.ReferenceId)));	}
		}
		
		/// <summary>Creates a new PrlInvoiceMappingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each of the six classes has a property named Rowguid. This one uses
			// PrlInvoiceMappingFieldIndex.Rowguid, so it refers only to the invoice-mapping
			// entity's column. Always take the field from the class that matches the entity being
			// queried.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlInvoiceMappingFieldIndex.Rowguid)));	}
		}
	}

	/// <summary>Field Creation Class for entity PRLLeavesEntity</summary>
	public class PRLLeavesFields
	{
		/// <summary>Creates a new PRLLeavesEntity.CenId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CenId
		{
			// All members of PRLLeavesFields are static, so callers write PRLLeavesFields.CenId
			// without creating an instance. This CenId resolves through PRLLeavesFieldIndex, not
			// through the PRLPayCenterSigningCompanyMapping enum that a property of the same name
			// uses further down.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.CenId)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.CrwId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// This is the same factory-and-cast path. The only input is PRLLeavesFieldIndex.CrwId,
			// so the result is exactly as correct as that enum member's mapping inside the
			// factory.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.CrwId)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.LtmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LtmId
		{
			// Each property maps to one enum member. Adding a column to this entity therefore
			// needs both a new PRLLeavesFieldIndex member and a new property here, or the column
			// has no typed accessor.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.LtmId)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.PrlAllowNegative field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrlAllowNegative
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.PrlAllowNegative)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.PrlBalance field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrlBalance
		{
			// Comparing this field with a value, as LLBLGen Pro allows with an EntityField2,
			// builds a predicate object rather than evaluating anything immediately. The
			// comparison runs in the database when the query is fetched.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.PrlBalance)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.PrlCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrlCancelled
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.PrlCancelled)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.PrlCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrlCreatedBy
		{
			// The audit-style properties follow the same single-call path as data columns. Nothing
			// in this class sets or enforces their values, which depends entirely on whatever code
			// writes the entity.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.PrlCreatedBy)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.PrlCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrlCreatedOn
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.PrlCreatedOn)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.PrlEffDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrlEffDate
		{
			// PrlEffDate and PrlEndDate are separate enum members and so separate field objects.
			// Swapping them in a filter would still compile and would change which column each
			// bound applies to.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.PrlEffDate)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.PrlEndDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrlEndDate
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.PrlEndDate)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.PrlId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrlId
		{
			// This getter is as independent of the others as the rest. Reading PrlId never
			// triggers creation of any other field object.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.PrlId)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.PrlNotes field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrlNotes
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.PrlNotes)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.PrlServiceDays field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrlServiceDays
		{
			// The CLR type and the database mapping of this column are not declared here. Whatever
			// EntityField2 the factory returns for PRLLeavesFieldIndex.PrlServiceDays carries that
			// information.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.PrlServiceDays)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.PrlType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrlType
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.PrlType)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.PrlUpdateBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrlUpdateBy
		{
			// The property name PrlUpdateBy matches its enum member letter for letter, unlike the
			// "UpdatedBy" spelling used in the other classes. A search for PrlUpdatedBy therefore
			// finds only the UpdatedOn sibling, not this one.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.PrlUpdateBy)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.PrlUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrlUpdatedOn
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.PrlUpdatedOn)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.PrlValue field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrlValue
		{
			// PrlValue uses the same mechanism. The cast applies here just as everywhere else, so
			// a factory change that alters the returned type would surface on first read.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.PrlValue)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Declaration order in this class does not affect behaviour. Each field is chosen by
			// its enum member, not by its position among these properties.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.Rowguid)));	}
		}

		/// <summary>Creates a new PRLLeavesEntity.SetId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			// SetId and SetLeaveRatio sit next to each other with no blank line between them,
			// which changes nothing at run time. Each is a separate static property with its own
			// enum member.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.SetId)));	}
		}
		/// <summary>Creates a new PRLLeavesEntity.SetLeaveRatio field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetLeaveRatio
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.SetLeaveRatio)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.StxId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StxId
		{
			// StxId goes through PRLLeavesFieldIndex like the rest of this class. Using a member
			// of a different entity's enum here would not compile unless the factory had an
			// overload for that enum type.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.StxId)));	}
		}
		
		/// <summary>Creates a new PRLLeavesEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// This is the last PRLLeaves field. Like the others, it creates no relation or join by
			// itself; linking it to another entity is left to the query code that uses it.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLLeavesFieldIndex.VesId)));	}
		}
	}

	/// <summary>Field Creation Class for entity PRLPayAccMapEntity</summary>
	public class PRLPayAccMapFields
	{
		/// <summary>Creates a new PRLPayAccMapEntity.ChdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdId
		{
			// The class prefix here is upper-case PRL, while other classes use Prl. C# is
			// case-sensitive, so each class name must be typed exactly as declared.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.ChdId)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.CliId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliId
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.CliId)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.PacAccountingName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacAccountingName
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.PacAccountingName)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.PacCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacCancelled
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.PacCancelled)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.PacCombine field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacCombine
		{
			// PacCombine is returned in the same way as every other column. Nothing in this class
			// interprets its value or checks it against the other PRLPayAccMap fields.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.PacCombine)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.PacCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacCreatedBy
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.PacCreatedBy)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.PacCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacCreatedOn
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.PacCreatedOn)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.PacGroupId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacGroupId
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.PacGroupId)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.PacId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacId
		{
			// PacId and PacIdparent are distinct enum members. Any self-reference between them is
			// not expressed here and has to be built explicitly by the querying code.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.PacId)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.PacIdparent field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacIdparent
		{
			// The lower-case "parent" in PacIdparent mirrors the enum member exactly. Because
			// names are case-sensitive, PacIdParent does not exist.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.PacIdparent)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.PacIsCommentRequiredInPortage field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacIsCommentRequiredInPortage
		{
			// Long names like this one add nothing beyond their enum member: the getter body is
			// the same single factory call.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.PacIsCommentRequiredInPortage)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.PacTextComment field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacTextComment
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.PacTextComment)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.PacUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacUpdatedBy
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.PacUpdatedBy)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.PacUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacUpdatedOn
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.PacUpdatedOn)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.PsnId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.PsnId)));	}
		}
		
		/// <summary>Creates a new PRLPayAccMapEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid uses PRLPayAccMapFieldIndex, so it refers to the pay-account-map
			// entity's column, not to the Rowguid of any other class in this file.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayAccMapFieldIndex.Rowguid)));	}
		}
	}

	/// <summary>Field Creation Class for entity PRLPayBasisEntity</summary>
	public class PRLPayBasisFields
	{
		/// <summary>Creates a new PRLPayBasisEntity.PbsDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbsDescription
		{
			// PRLPayBasisFields has only five properties. Each maps one PRLPayBasisFieldIndex
			// member to an EntityField2 through the same factory call.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayBasisFieldIndex.PbsDescription)));	}
		}
		
		/// <summary>Creates a new PRLPayBasisEntity.PbsId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbsId
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayBasisFieldIndex.PbsId)));	}
		}
		
		/// <summary>Creates a new PRLPayBasisEntity.PbsPortage field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbsPortage
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayBasisFieldIndex.PbsPortage)));	}
		}
		
		/// <summary>Creates a new PRLPayBasisEntity.PbsUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbsUpdatedBy
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayBasisFieldIndex.PbsUpdatedBy)));	}
		}
		
		/// <summary>Creates a new PRLPayBasisEntity.PbsUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbsUpdatedOn
		{
			// This is the same getter pattern. No property of this class depends on another being
			// read first.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayBasisFieldIndex.PbsUpdatedOn)));	}
		}
	}

	/// <summary>Field Creation Class for entity PRLPayCenterSigningCompanyMappingEntity</summary>
	public class PRLPayCenterSigningCompanyMappingFields
	{
		/// <summary>Creates a new PRLPayCenterSigningCompanyMappingEntity.CenId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CenId
		{
			// This CenId goes through PRLPayCenterSigningCompanyMappingFieldIndex. It is therefore
			// a different field from PRLLeavesFields.CenId even though the names match, and the
			// class prefix is what selects the right one.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayCenterSigningCompanyMappingFieldIndex.CenId)));	}
		}
		
		/// <summary>Creates a new PRLPayCenterSigningCompanyMappingEntity.CmpId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayCenterSigningCompanyMappingFieldIndex.CmpId)));	}
		}
		
		/// <summary>Creates a new PRLPayCenterSigningCompanyMappingEntity.PsmActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsmActive
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayCenterSigningCompanyMappingFieldIndex.PsmActive)));	}
		}
		
		/// <summary>Creates a new PRLPayCenterSigningCompanyMappingEntity.PsmCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsmCreatedBy
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayCenterSigningCompanyMappingFieldIndex.PsmCreatedBy)));	}
		}
		
		/// <summary>Creates a new PRLPayCenterSigningCompanyMappingEntity.PsmCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsmCreatedOn
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayCenterSigningCompanyMappingFieldIndex.PsmCreatedOn)));	}
		}
		
		/// <summary>Creates a new PRLPayCenterSigningCompanyMappingEntity.PsmDefault field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsmDefault
		{
			// PsmActive and PsmDefault are separate columns with separate enum members. This class
			// does not relate them or enforce any rule between them.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayCenterSigningCompanyMappingFieldIndex.PsmDefault)));	}
		}
		
		/// <summary>Creates a new PRLPayCenterSigningCompanyMappingEntity.PsmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsmId
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayCenterSigningCompanyMappingFieldIndex.PsmId)));	}
		}
		
		/// <summary>Creates a new PRLPayCenterSigningCompanyMappingEntity.PsmUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsmUpdatedBy
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayCenterSigningCompanyMappingFieldIndex.PsmUpdatedBy)));	}
		}
		
		/// <summary>Creates a new PRLPayCenterSigningCompanyMappingEntity.PsmUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsmUpdatedOn
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayCenterSigningCompanyMappingFieldIndex.PsmUpdatedOn)));	}
		}
		
		/// <summary>Creates a new PRLPayCenterSigningCompanyMappingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This is the last field of the signing-company mapping entity, following the same
			// factory-and-cast path as its siblings.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPayCenterSigningCompanyMappingFieldIndex.Rowguid)));	}
		}
	}
	/// <summary>Field Creation Class for entity PrlPayscaleEquivalentEntity</summary>
	public class PrlPayscaleEquivalentFields
	{
		/// <summary>Creates a new PrlPayscaleEquivalentEntity.PhaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhaId
		{
			// Unlike most classes here, this one puts no blank line between its first two
			// properties. That changes nothing; each getter still makes its own independent
			// factory call.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleEquivalentFieldIndex.PhaId)));	}
		}
		/// <summary>Creates a new PrlPayscaleEquivalentEntity.PseActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PseActive
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleEquivalentFieldIndex.PseActive)));	}
		}
		
		/// <summary>Creates a new PrlPayscaleEquivalentEntity.PseCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PseCreatedBy
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleEquivalentFieldIndex.PseCreatedBy)));	}
		}
		
		/// <summary>Creates a new PrlPayscaleEquivalentEntity.PseCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PseCreatedOn
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleEquivalentFieldIndex.PseCreatedOn)));	}
		}
		
		/// <summary>Creates a new PrlPayscaleEquivalentEntity.PseId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PseId
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleEquivalentFieldIndex.PseId)));	}
		}

		/// <summary>Creates a new PrlPayscaleEquivalentEntity.PseUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PseUpdatedBy
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleEquivalentFieldIndex.PseUpdatedBy)));	}
		}
		
		/// <summary>Creates a new PrlPayscaleEquivalentEntity.PseUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PseUpdatedOn
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleEquivalentFieldIndex.PseUpdatedOn)));	}
		}
		
		/// <summary>Creates a new PrlPayscaleEquivalentEntity.RnkIdCore field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkIdCore
		{
			// RnkIdCore and RnkIdEquivalent come from the same entity through two different enum
			// members. Swapping the two in a filter would compile and quietly reverse which side
			// of the pairing is matched.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleEquivalentFieldIndex.RnkIdCore)));	}
		}
		
		/// <summary>Creates a new PrlPayscaleEquivalentEntity.RnkIdEquivalent field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkIdEquivalent
		{
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleEquivalentFieldIndex.RnkIdEquivalent)));	}
		}
		
		/// <summary>Creates a new PrlPayscaleEquivalentEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This is the final Rowguid accessor. It resolves through
			// PrlPayscaleEquivalentFieldIndex and, like every property in this file, builds its
			// result fresh from the factory on every read.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleEquivalentFieldIndex.Rowguid)));	}
		}
	}
}
