/*
 * Plain data carriers for what the browsing calls return, with settable properties and no
 * behaviour of their own. When GetNode fails, ConfigBaseApi returns a new Node with every property
 * null.
 */
namespace DrareNo.Base
{
    /// <summary>
    /// A folder or document of the target system, as the host browses it.
    /// </summary>
    public class Node
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string Type { get; set; }
        public string Icon { get; set; }
    }

    /// <summary>
    /// One entry of what GetIndexFields and SetIndexFields return. Its Value is held as a string
    /// whatever its Type.
    /// </summary>
    public class IndexField
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
        public string List { get; set; }
        public string Link { get; set; }
        public bool Required { get; set; }
        public bool Multiple { get; set; }
        public bool Multiline { get; set; }
        public bool Dependent { get; set; }
    }

    public class ObjectClass
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
