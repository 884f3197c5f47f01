/*
 * Plain data carriers for dialogs: a message with a title, text and up to three button captions,
 * and a result giving the chosen button, both keyed by MessageGuid.
 */
using System;

namespace Ability.CustomerDisplay.Common
{
    public class DialogMessage
    {
        public Guid MessageGuid { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public string Button1Caption { get; set; }
        public string Button2Caption { get; set; }
        public string Button3Caption { get; set; }

        /// <summary>
        /// Each new message gets a fresh Guid.
        /// </summary>
        public DialogMessage() : base()
        {
            MessageGuid = Guid.NewGuid();
        }
    }

    public class DialogResult
    {
        public Guid MessageGuid { get; set; }
        public int ButtonResult { get; set; }
        public string ButtonCaption { get; set; }
    }


}
