/*
 * One entry of a message's history: it captures when the entry was made, the component's address
 * and description, and the kind of step. It also keeps a reference to the message for use in
 * Description.
 */
using System;

namespace Fendezo.Soldavik.Core.Messaging
{
    public struct MessageHistoryItem : IMessagingComponent
    {
        private DateTime time;
        public DateTime Time
        {
            get { return time; }
            set { time = value; }
        }

        private EndPointAddress address;
        public EndPointAddress Address
        {
            get { return address; }
            set { address = value; }
        }

        private MessageHistoryItemType type;
        public MessageHistoryItemType Type
        {
            get { return type; }
            set { type = value; }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private IMessage message;
        public MessageHistoryItem(IMessage message, IMessagingComponent component, MessageHistoryItemType type)
        {
            this.message = message;
            time = DateTime.Now;
            address = component.Address;
            this.type = type;
            name = component.Description;
        }
        /// <summary>
        /// Tab-separated time, component, step type and message description. It needs an item made
        /// through the constructor, since the default struct value has no message.
        /// </summary>
        public string Description
        {
            get { return string.Format("{0}\t{1}\t{2}\t{3}", time, name,type, message.Description); }
        }
    }
}
