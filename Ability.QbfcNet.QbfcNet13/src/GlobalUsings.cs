// One object model under two namespaces: each file sees the other's types.
global using Ability.QbfcNet.QbfcNet13;
global using Ability.QbfcNet.QbfcNet13.Reports;
global using Zenlenix.QbfcNet.QbfcNet13;
global using Zenlenix.QbfcNet.QbfcNet13.Reports;

// Namespaces of older layouts, still named in using lines; their types now live in Ability.QbfcNet.QbfcNet13.
namespace Ability.QbfcNet.Base { }
namespace Ability.QbfcNet.Interfaces { }
namespace Ability.QbfcNet.QbfcCore { }
namespace Ability.QbfcNet.QbfcHelper { }
namespace Ability.QbfcNet.QbfcNetUtils { }
namespace Ability.QbfcNet.Util { }
namespace Ability.QbfcNet.QbXml13 { }
namespace Ability.QbxmlNet { }
namespace Ability.QbfcNet.QbfcNet13.Infrastructure.Types.Lists { }
namespace Ability.QbfcNet.QbfcNet13.Utilities { }
namespace Ability.QbfcNet.QbfcNet13.Helpers { }
namespace Zenlenix.QbfcNet.Interop { }
namespace Zenlenix.QbfcNet.Public { }
namespace Zenlenix.QbfcNet.SchemaDefinitions { }
namespace Interop.QBFC13 { }
