using System;

namespace Ability.CustomerDisplay.Common.Events
{
    /// <summary>
    /// The handler fills HasImage and ImageBase64 for the item ListId.
    /// </summary>
    public class ImageRequestEventArgs : EventArgs
    {
        public long ListId { get; set; }
        public bool HasImage { get; set; }
        public string ImageBase64 { get; set; }
    }
}
