// Stand-in for the commercial OpcLabs.* libraries: the address space types that Form1.Designer.cs uses.
namespace OpcLabs.EasyOpc.UA.AddressSpace
{
    public class UANodeId
    {
        /// <param name="identifier">A long for a numeric identifier, or a string.</param>
        public UANodeId(string namespaceUri, object identifier)
        {
            NamespaceUri = namespaceUri;
            Identifier = identifier;
        }

        public string NamespaceUri { get; }

        public object Identifier { get; }
    }

    public class UAQualifiedName
    {
        public UAQualifiedName(string namespaceUri, string name)
        {
            NamespaceUri = namespaceUri;
            Name = name;
        }

        public string NamespaceUri { get; }

        public string Name { get; }
    }
}
