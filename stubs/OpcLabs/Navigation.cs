// Stand-in for the commercial OpcLabs.* libraries: browse paths, kept as given; nothing resolves them.
namespace OpcLabs.EasyOpc.UA.Navigation
{
    using OpcLabs.EasyOpc.UA.AddressSpace;

    public enum UABrowsePathElementType
    {
        HierarchicalReferences,
        NonHierarchicalReferences
    }

    public class UABrowsePathElement
    {
        public UABrowsePathElement(UABrowsePathElementType type, UAQualifiedName targetName)
        {
            Type = type;
            TargetName = targetName;
        }

        public UABrowsePathElementType Type { get; }

        public UAQualifiedName TargetName { get; }
    }

    public class UABrowsePath
    {
        public UABrowsePath(UANodeId startingNodeId, UABrowsePathElement[] elements)
        {
            StartingNodeId = startingNodeId;
            Elements = elements;
        }

        public UANodeId StartingNodeId { get; }

        public UABrowsePathElement[] Elements { get; }
    }
}
