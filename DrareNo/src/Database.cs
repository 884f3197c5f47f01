/*
 * Plain holders of an id and a display name for the databases and object types a target lists. The
 * parameterless constructors leave both null, to be set through the properties.
 */
namespace DrareNo
{
    public class Database
    {
        public Database() { }

        public Database(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; set; }
        public string Name { get; set; }
    }

    public class ObjectType
    {
        public ObjectType() { }

        public ObjectType(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// What the type files as: "Document" or "Folder".
        /// </summary>
        public string Model { get; set; }
    }
}
