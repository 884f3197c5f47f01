/*
 * Switches read on each request: error logging, and capturing SDK log output.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class QbfcConfiguration
    {
        public bool IncludeQbSdkLogOutput { get; set; } = false;
        public bool LogErrors { get; set; } = true;
    }
}
