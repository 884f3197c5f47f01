/*
 * Holds one idle-screen image: its URL and the caption shown with it.
 */
namespace Ability.CustomerDisplay.Common
{
    public class IdleImage
    {
        public string Url { get; set; }
        public string Caption { get; set; }
    }
}
