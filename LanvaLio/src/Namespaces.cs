// Namespaces that some files name in a using line without taking anything from them.
namespace LanvaLio.Framework { }
namespace LanvaLio.Utilities { }
namespace LanvaLio.Services.Utilities { }
namespace LanvaLio.Utils { }
namespace LanvaLio.Types.Extensions { }
namespace LanvaLio.Extension { }
namespace LanvaLio.Attributes { }
