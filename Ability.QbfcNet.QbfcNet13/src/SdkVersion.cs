/*
 * Plain data holder that receives the version endpoint's deserialized JSON.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class SdkVersion
    {
        public short MajorVersion { get; set; }
        public short MinorVersion { get; set; }
        public short ReleaseNumber { get; set; }
        public ENReleaseLevel ReleaseLevel { get; set; }
    }
}
