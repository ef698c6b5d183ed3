/*
 * Describes one child component to copy: the reference component and reference parent it comes
 * from, its and its parent's names, its alternative number, and the parent and new ids.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSComponent
{
    public class CopyLibraryChildComponent
    {
        public string ReferencePtrId { get; set; }
        public string ReferenceParentPtrId { get; set; }
        public string ParentComponentName { get; set; }
        public string ComponentName { get; set; }
        public string AlternativeNumber { get; set; }
        public string ParentPtrId { get; set; }
        public string NewPtrId { get; set; }
    }
}
