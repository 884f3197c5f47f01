// Stand-in for IPSxCore.Project of the IPSx host: the open project, its folder and the batch and
// document types it defines, with only the members the plug-in calls. The host sets Current.
using System.Collections.Generic;

namespace IPSxCore
{
    public class Project
    {
        private readonly string _path;

        public Project(string path)
        {
            _path = path;
        }

        public static Project Current { get; set; }

        public List<BatchDefinition> Batches { get; } = new List<BatchDefinition>();
        public List<DocumentDefinition> Documents { get; } = new List<DocumentDefinition>();

        public string GetProjectPath() => _path;
    }

    public class BatchDefinition
    {
        public string DisplayName { get; set; }
        public IndexingDefinition IndexingType { get; } = new IndexingDefinition();
    }

    public class DocumentDefinition
    {
        public string DisplayName { get; set; }
        public IndexingDefinition IndexingType { get; } = new IndexingDefinition();
    }

    public class IndexingDefinition
    {
        public List<FieldDescriptor> Fields { get; } = new List<FieldDescriptor>();
    }

    public class FieldDescriptor
    {
        public string DisplayName { get; set; }
    }
}
