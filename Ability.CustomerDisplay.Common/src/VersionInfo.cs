using System.Reflection;

namespace Ability.CustomerDisplay.Common
{
    public static class VersionInfo
    {
        public static string Get()
        {
            var attribs = Assembly.GetCallingAssembly().GetCustomAttribute(typeof(AssemblyInformationalVersionAttribute));
            return (attribs as AssemblyInformationalVersionAttribute)?.InformationalVersion;
        }

        public static string Name()
        {
            return Assembly.GetCallingAssembly().FullName;
        }

        public static readonly int QbposVersion = PosData.GetPosVersion();
    }
}
