/*
 * Reports the calling assembly's informational version and full name, and computes the POS version
 * once.
 */
using System.Reflection;

namespace Ability.CustomerDisplay.Common
{
    public static class VersionInfo
    {
        public static string Get()
        {
            var attribute = Assembly.GetCallingAssembly().GetCustomAttribute(typeof(AssemblyInformationalVersionAttribute));
            return (attribute as AssemblyInformationalVersionAttribute)?.InformationalVersion;
        }

        public static string Name()
        {
            return Assembly.GetCallingAssembly().FullName;
        }

        /// <summary>
        /// A failed version lookup throws TypeInitializationException on first use of VersionInfo.
        /// </summary>
        public static readonly int QbposVersion = PosData.GetPosVersion();
    }
}
