/*
 * Plain settings bag for outgoing email, stored in ConfigSettings.Email and serialized with the
 * rest of the configuration.
 */
namespace Ability.CustomerDisplay.Common
{
    public class ConfigEmail
    {
        public bool Enabled { get; set; }

        public string FromName { get; set; }
        public string FromAddress { get; set; }
        public string ReplyToAddress { get; set; }

        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
