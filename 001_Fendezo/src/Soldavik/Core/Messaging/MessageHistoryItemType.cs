/*
 * Kinds of steps that can appear in a message history.
 */
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Messaging
{
    public enum MessageHistoryItemType
    {
        Gateway,
        Router,
        Queue,
        Consumer, GatewayClient,
        Consumed
    }
}
