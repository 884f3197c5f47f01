/*
 * Round-trips an object through Serialization's file methods, and checks that a LicenseManager
 * built for an assembly with no licence reports no valid licence, user or trial after Deactivate.
 */
using System.IO;
using Xunit;

namespace Ability.Common.Utility.Tests
{
    public class UtilityTests
    {
        public class Sample
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void SerializationWritesAndReadsBack()
        {
            var path = Path.GetTempFileName();
            // The name holds angle brackets and an ampersand, so the round trip shows they come
            // back unchanged.
            Serialization.SerializeToFile(new Sample { Name = "a <b> & c", Count = 3 }, path);

            var back = Serialization.DeserializeFromFile<Sample>(path);

            Assert.Equal("a <b> & c", back.Name);
            Assert.Equal(3, back.Count);
            // A path that does not exist makes the read fail with FileNotFoundException rather
            // than return null.
            Assert.Throws<FileNotFoundException>(() => Serialization.DeserializeFromFile<Sample>(path + ".absent"));
        }

        [Fact]
        public void LicenseManagerWithoutLicenseDeactivatesNothing()
        {
            var manager = new LicenseManager(typeof(UtilityTests));

            manager.Deactivate();

            Assert.False(manager.LicenseValid);
            Assert.Null(manager.Username);
            Assert.False(manager.IsTrial);
        }
    }
}
