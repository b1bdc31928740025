/*
 * Routes each sub-message set in an envelope to the handler registered for its exact runtime type,
 * passing along a caller-chosen context such as the channel the envelope arrived on. Services call
 * Register from their Start methods, and Dispatch then runs once per incoming envelope. Types with
 * no handler are skipped silently.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;
using System.Collections.Generic;

namespace Server.Network {
    /// <summary>
    /// 消息分发器：把请求或响应中设置的每个消息交给为它注册的处理方法
    /// </summary>
    public class MessageDispatch<T> {
        /// <summary>
        /// 消息类型与处理方法的对应表
        /// </summary>
        private readonly Dictionary<Type, Action<T, IMessage>> handlers = new Dictionary<Type, Action<T, IMessage>>();

        /// <summary>
        /// 注册一种消息的处理方法
        /// </summary>
        public void Register<TMessage>(Action<T, TMessage> handler) where TMessage : IMessage {
            // Registering the same type again replaces the earlier handler. The cast always
            // succeeds because lookup uses the message's exact runtime type.
            handlers[typeof(TMessage)] = (context, message) => handler(context, (TMessage)message);
        }

        /// <summary>
        /// 按字段顺序分发信封中设置了的消息，没有注册处理方法的消息被忽略
        /// </summary>
        public void Dispatch(T context, IMessage envelope) {
            // Handlers run in field-number order, whatever order the sender set the fields in.
            // NetworkTests relies on this when it expects the heart beat answered before the
            // timestamp.
            foreach (FieldDescriptor field in envelope.Descriptor.Fields.InFieldNumberOrder()) {
                // Unset message fields return null and non-message fields are not IMessage, so
                // both skip the lookup.
                IMessage message = field.Accessor.GetValue(envelope) as IMessage;
                Action<T, IMessage> handler;
                if (message != null && handlers.TryGetValue(message.GetType(), out handler)) {
                    handler(context, message);
                }
            }
        }
    }
}
