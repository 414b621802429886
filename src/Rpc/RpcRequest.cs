/*
 * Builds a request message step by step and wires up a one-shot reply. Event names the message. An
 * On overload stamps Target with the local player's server id and attaches a callback under that
 * name. Emit then sends the message through RpcTrigger as a server event. When a reply arrives,
 * the callback deserializes it, replaces the shared message with it, detaches itself, converts
 * Args by position and runs the caller's action. The order Event, On, Emit matters: On reads the
 * current event name, and Emit sends whatever the message holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CitizenFX.Core;
using CitizenFX.Core.Native;
using SDK.Client.Extensions;
using SDK.Shared.Extensions;
using SDK.Shared.Rpc;

namespace SDK.Client.Rpc
{
    public class RpcRequest
    {
        /// <summary>
        /// Shared by Event, the Emit overloads and every On callback. A reply replaces it as a
        /// whole, so an Emit after a reply sends the deserialized reply, not the original request.
        /// </summary>
        private RpcMessage _message = new RpcMessage();
        /// <summary>
        /// Keeps the per-event reply callbacks; On attaches them and each callback detaches itself.
        /// </summary>
        private RpcHandler _handler;
        /// <summary>
        /// Used only by the Emit overloads to send the message.
        /// </summary>
        private RpcTrigger _trigger;
        /// <summary>
        /// Used only to turn an incoming reply string back into an RpcMessage.
        /// </summary>
        private RpcSerializer _serializer;

        public RpcRequest(RpcHandler handler, RpcTrigger trigger, RpcSerializer serializer)
        {
            _handler = handler;
            _trigger = trigger;
            _serializer = serializer;
        }

        /// <summary>
        /// Call this before any On overload, because On attaches under whatever Event holds at that
        /// moment. A later Event call changes the outgoing name but not the name already attached.
        /// </summary>
        public RpcRequest Event(string eventName)
        {
            _message.Event = eventName;
            return this;
        }

        /// <summary>
        /// Sends the message with whatever Args it already holds, leaving them untouched.
        /// </summary>
        public void Emit() => _trigger.Trigger(_message);
        /// <summary>
        /// Replaces Args with a new list copied from the array. Emit() with no values picks the
        /// other overload. An explicit null array makes ToList throw ArgumentNullException before
        /// anything is sent.
        /// </summary>
        public void Emit(params object[] args)
        {
            _message.Args = args.ToList();
            _trigger.Trigger(_message);
        }

        /// <summary>
        /// Untyped form: hands the whole deserialized reply to the action without converting Args.
        /// Register it before Emit so the callback is in place and Target is set when the request
        /// goes out.
        /// </summary>
        public RpcRequest On(Action<RpcMessage> action)
        {
            // Declared null first so the lambda can refer to itself when detaching; a local cannot
            // be used inside its own initializer.
            Action<string> callback = null;
            callback = response => {
                // Detach runs before the action, so a conversion or the action that throws still
                // leaves no callback to fire again on the next reply with this event name.
                _message = _serializer.Deserialize<RpcMessage>(response);
                // The name given to Detach comes from the deserialized reply, not from the
                // request, so it matches the attached name only when the reply carries the same
                // Event.
                _handler.Detach(_message.Event, callback);
                action(_message);
            };

            // Target is set here at registration, not in Emit; an Emit before any On sends the
            // message without this assignment.
            _message.Target = API.GetPlayerServerId(API.PlayerId());
            // Each On call attaches its own callback, so two On calls on one request register two
            // listeners under the same event name.
            _handler.Attach(_message.Event, callback);
            return this;
        }

        /// <summary>
        /// After detaching, element 0 of Args is converted to T1. Args must come back as a
        /// List&lt;object&gt;, or the cast throws InvalidCastException. An empty list throws
        /// ArgumentOutOfRangeException. In both cases the action is not called.
        /// </summary>
        public RpcRequest On<T1>(Action<T1> action)
        {
            Action<string> callback = null;
            callback = response => {
                _message = _serializer.Deserialize<RpcMessage>(response);
                _handler.Detach(_message.Event, callback);
                // Example: with Args [42, "x"] and T1 = int, arg1 is Convert<int> applied to 42;
                // the second element is never read.
                T1 arg1 = ((List<object>)_message.Args)[0].Convert<T1>();
                action(arg1);
            };

            _message.Target = API.GetPlayerServerId(API.PlayerId());
            _handler.Attach(_message.Event, callback);
            return this;
        }

        /// <summary>
        /// Positions map in order. A reply with Args ["a", 7] and a (string, int) action yields
        /// arg1 "a" and arg2 7 after conversion.
        /// </summary>
        public RpcRequest On<T1, T2>(Action<T1, T2> action)
        {
            Action<string> callback = null;
            callback = response => {
                _message = _serializer.Deserialize<RpcMessage>(response);
                _handler.Detach(_message.Event, callback);
                T1 arg1 = ((List<object>)_message.Args)[0].Convert<T1>();
                T2 arg2 = ((List<object>)_message.Args)[1].Convert<T2>();
                // The action runs only after both conversions succeed. A reply with a single
                // argument fails at index 1, after the callback has already been detached.
                action(arg1, arg2);
            };

            _message.Target = API.GetPlayerServerId(API.PlayerId());
            _handler.Attach(_message.Event, callback);
            return this;
        }

        /// <summary>
        /// Each overload up to fourteen follows this same pattern: it reads Args positions 0
        /// through N-1 and needs at least N elements.
        /// </summary>
        public RpcRequest On<T1, T2, T3>(Action<T1, T2, T3> action)
        {
            Action<string> callback = null;
            callback = response => {
                _message = _serializer.Deserialize<RpcMessage>(response);
                _handler.Detach(_message.Event, callback);
                T1 arg1 = ((List<object>)_message.Args)[0].Convert<T1>();
                T2 arg2 = ((List<object>)_message.Args)[1].Convert<T2>();
                T3 arg3 = ((List<object>)_message.Args)[2].Convert<T3>();
                action(arg1, arg2, arg3);
            };

            _message.Target = API.GetPlayerServerId(API.PlayerId());
            _handler.Attach(_message.Event, callback);
            return this;
        }
        /// <summary>
        /// Four values, indexes 0 to 3. A reply with five values still works; the fifth is dropped.
        /// </summary>
        public RpcRequest On<T1, T2, T3, T4>(Action<T1, T2, T3, T4> action)
        {
            Action<string> callback = null;
            callback = response => {
                _message = _serializer.Deserialize<RpcMessage>(response);
                _handler.Detach(_message.Event, callback);
                T1 arg1 = ((List<object>)_message.Args)[0].Convert<T1>();
                T2 arg2 = ((List<object>)_message.Args)[1].Convert<T2>();
                T3 arg3 = ((List<object>)_message.Args)[2].Convert<T3>();
                T4 arg4 = ((List<object>)_message.Args)[3].Convert<T4>();
                action(arg1, arg2, arg3, arg4);
            };

            _message.Target = API.GetPlayerServerId(API.PlayerId());
            _handler.Attach(_message.Event, callback);
            return this;
        }

        /// <summary>
        /// Conversions run in index order, so a failing Convert&lt;T3&gt; stops before T4 and T5
        /// are read.
        /// </summary>
        public RpcRequest On<T1, T2, T3, T4, T5>(Action<T1, T2, T3, T4, T5> action)
        {
            Action<string> callback = null;
            callback = response => {
                _message = _serializer.Deserialize<RpcMessage>(response);
                _handler.Detach(_message.Event, callback);
                T1 arg1 = ((List<object>)_message.Args)[0].Convert<T1>();
                T2 arg2 = ((List<object>)_message.Args)[1].Convert<T2>();
                T3 arg3 = ((List<object>)_message.Args)[2].Convert<T3>();
                T4 arg4 = ((List<object>)_message.Args)[3].Convert<T4>();
                T5 arg5 = ((List<object>)_message.Args)[4].Convert<T5>();
                action(arg1, arg2, arg3, arg4, arg5);
            };

            _message.Target = API.GetPlayerServerId(API.PlayerId());
            _handler.Attach(_message.Event, callback);
            return this;
        }
        /// <summary>
        /// Target assignment and Attach happen when On is called, so both take effect even if no
        /// reply ever arrives.
        /// </summary>
        public RpcRequest On<T1, T2, T3, T4, T5, T6>(Action<T1, T2, T3, T4, T5, T6> action)
        {
            Action<string> callback = null;
            callback = response => {
                _message = _serializer.Deserialize<RpcMessage>(response);
                _handler.Detach(_message.Event, callback);
                T1 arg1 = ((List<object>)_message.Args)[0].Convert<T1>();
                T2 arg2 = ((List<object>)_message.Args)[1].Convert<T2>();
                T3 arg3 = ((List<object>)_message.Args)[2].Convert<T3>();
                T4 arg4 = ((List<object>)_message.Args)[3].Convert<T4>();
                T5 arg5 = ((List<object>)_message.Args)[4].Convert<T5>();
                T6 arg6 = ((List<object>)_message.Args)[5].Convert<T6>();
                action(arg1, arg2, arg3, arg4, arg5, arg6);
            };

            _message.Target = API.GetPlayerServerId(API.PlayerId());
            _handler.Attach(_message.Event, callback);
            return this;
        }

        /// <summary>
        /// The callback stays attached until a reply under its event name is handled. A request
        /// that never gets a reply leaves it registered in _handler.
        /// </summary>
        public RpcRequest On<T1, T2, T3, T4, T5, T6, T7>(Action<T1, T2, T3, T4, T5, T6, T7> action)
        {
            Action<string> callback = null;
            callback = response => {
                _message = _serializer.Deserialize<RpcMessage>(response);
                _handler.Detach(_message.Event, callback);
                T1 arg1 = ((List<object>)_message.Args)[0].Convert<T1>();
                T2 arg2 = ((List<object>)_message.Args)[1].Convert<T2>();
                T3 arg3 = ((List<object>)_message.Args)[2].Convert<T3>();
                T4 arg4 = ((List<object>)_message.Args)[3].Convert<T4>();
                T5 arg5 = ((List<object>)_message.Args)[4].Convert<T5>();
                T6 arg6 = ((List<object>)_message.Args)[5].Convert<T6>();
                T7 arg7 = ((List<object>)_message.Args)[6].Convert<T7>();
                action(arg1, arg2, arg3, arg4, arg5, arg6, arg7);
            };

            _message.Target = API.GetPlayerServerId(API.PlayerId());
            _handler.Attach(_message.Event, callback);
            return this;
        }
        /// <summary>
        /// Because the message is replaced before conversion, every position is fed from the
        /// reply's Args, not from the Args that Emit sent.
        /// </summary>
        public RpcRequest On<T1, T2, T3, T4, T5, T6, T7, T8>(Action<T1, T2, T3, T4, T5, T6, T7, T8> action)
        {
            Action<string> callback = null;
            callback = response => {
                _message = _serializer.Deserialize<RpcMessage>(response);
                _handler.Detach(_message.Event, callback);
                T1 arg1 = ((List<object>)_message.Args)[0].Convert<T1>();
                T2 arg2 = ((List<object>)_message.Args)[1].Convert<T2>();
                T3 arg3 = ((List<object>)_message.Args)[2].Convert<T3>();
                T4 arg4 = ((List<object>)_message.Args)[3].Convert<T4>();
                T5 arg5 = ((List<object>)_message.Args)[4].Convert<T5>();
                T6 arg6 = ((List<object>)_message.Args)[5].Convert<T6>();
                T7 arg7 = ((List<object>)_message.Args)[6].Convert<T7>();
                T8 arg8 = ((List<object>)_message.Args)[7].Convert<T8>();
                action(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
            };

            _message.Target = API.GetPlayerServerId(API.PlayerId());
            _handler.Attach(_message.Event, callback);
            return this;
        }

        /// <summary>
        /// Nine values, indexes 0 to 8; the reply must hold at least nine elements.
        /// </summary>
        public RpcRequest On<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Action<T1, T2, T3, T4, T5, T6, T7, T8, T9> action)
        {
            Action<string> callback = null;
            callback = response => {
                _message = _serializer.Deserialize<RpcMessage>(response);
                _handler.Detach(_message.Event, callback);
                T1 arg1 = ((List<object>)_message.Args)[0].Convert<T1>();
                T2 arg2 = ((List<object>)_message.Args)[1].Convert<T2>();
                T3 arg3 = ((List<object>)_message.Args)[2].Convert<T3>();
                T4 arg4 = ((List<object>)_message.Args)[3].Convert<T4>();
                T5 arg5 = ((List<object>)_message.Args)[4].Convert<T5>();
                T6 arg6 = ((List<object>)_message.Args)[5].Convert<T6>();
                T7 arg7 = ((List<object>)_message.Args)[6].Convert<T7>();
                T8 arg8 = ((List<object>)_message.Args)[7].Convert<T8>();
                T9 arg9 = ((List<object>)_message.Args)[8].Convert<T9>();
                action(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
            };

            _message.Target = API.GetPlayerServerId(API.PlayerId());
            _handler.Attach(_message.Event, callback);
            return this;
        }
        /// <summary>
        /// Ten values; the highest index read is 9, so a reply needs ten or more elements.
        /// </summary>
        public RpcRequest On<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(Action<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> action)
        {
            Action<string> callback = null;
            callback = response => {
                _message = _serializer.Deserialize<RpcMessage>(response);
                _handler.Detach(_message.Event, callback);
                T1 arg1 = ((List<object>)_message.Args)[0].Convert<T1>();
                T2 arg2 = ((List<object>)_message.Args)[1].Convert<T2>();
                T3 arg3 = ((List<object>)_message.Args)[2].Convert<T3>();
                T4 arg4 = ((List<object>)_message.Args)[3].Convert<T4>();
                T5 arg5 = ((List<object>)_message.Args)[4].Convert<T5>();
                T6 arg6 = ((List<object>)_message.Args)[5].Convert<T6>();
                T7 arg7 = ((List<object>)_message.Args)[6].Convert<T7>();
                T8 arg8 = ((List<object>)_message.Args)[7].Convert<T8>();
                T9 arg9 = ((List<object>)_message.Args)[8].Convert<T9>();
                T10 arg10 = ((List<object>)_message.Args)[9].Convert<T10>();
                action(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
            };

            _message.Target = API.GetPlayerServerId(API.PlayerId());
            _handler.Attach(_message.Event, callback);
            return this;
        }

        /// <summary>
        /// Eleven values, indexes 0 to 10, converted one after another before the action runs.
        /// </summary>
        public RpcRequest On<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11>(Action<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11> action)
        {
            Action<string> callback = null;
            callback = response => {
                _message = _serializer.Deserialize<RpcMessage>(response);
                _handler.Detach(_message.Event, callback);
                T1 arg1 = ((List<object>)_message.Args)[0].Convert<T1>();
                T2 arg2 = ((List<object>)_message.Args)[1].Convert<T2>();
                T3 arg3 = ((List<object>)_message.Args)[2].Convert<T3>();
                T4 arg4 = ((List<object>)_message.Args)[3].Convert<T4>();
                T5 arg5 = ((List<object>)_message.Args)[4].Convert<T5>();
                T6 arg6 = ((List<object>)_message.Args)[5].Convert<T6>();
                T7 arg7 = ((List<object>)_message.Args)[6].Convert<T7>();
                T8 arg8 = ((List<object>)_message.Args)[7].Convert<T8>();
                T9 arg9 = ((List<object>)_message.Args)[8].Convert<T9>();
                T10 arg10 = ((List<object>)_message.Args)[9].Convert<T10>();
                T11 arg11 = ((List<object>)_message.Args)[10].Convert<T11>();
                action(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11);
            };

            _message.Target = API.GetPlayerServerId(API.PlayerId());
            _handler.Attach(_message.Event, callback);
            return this;
        }
        /// <summary>
        /// Twelve values; a short reply throws at the first missing index, and earlier conversions
        /// are discarded.
        /// </summary>
        public RpcRequest On<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>(Action<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12> action)
        {
            Action<string> callback = null;
            callback = response => {
                _message = _serializer.Deserialize<RpcMessage>(response);
                _handler.Detach(_message.Event, callback);
                T1 arg1 = ((List<object>)_message.Args)[0].Convert<T1>();
                T2 arg2 = ((List<object>)_message.Args)[1].Convert<T2>();
                T3 arg3 = ((List<object>)_message.Args)[2].Convert<T3>();
                T4 arg4 = ((List<object>)_message.Args)[3].Convert<T4>();
                T5 arg5 = ((List<object>)_message.Args)[4].Convert<T5>();
                T6 arg6 = ((List<object>)_message.Args)[5].Convert<T6>();
                T7 arg7 = ((List<object>)_message.Args)[6].Convert<T7>();
                T8 arg8 = ((List<object>)_message.Args)[7].Convert<T8>();
                T9 arg9 = ((List<object>)_message.Args)[8].Convert<T9>();
                T10 arg10 = ((List<object>)_message.Args)[9].Convert<T10>();
                T11 arg11 = ((List<object>)_message.Args)[10].Convert<T11>();
                T12 arg12 = ((List<object>)_message.Args)[11].Convert<T12>();
                action(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12);
            };

            _message.Target = API.GetPlayerServerId(API.PlayerId());
            _handler.Attach(_message.Event, callback);
            return this;
        }

        /// <summary>
        /// Thirteen values, indexes 0 to 12, under the same one-shot attach and detach.
        /// </summary>
        public RpcRequest On<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13>(Action<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13> action)
        {
            Action<string> callback = null;
            callback = response => {
                _message = _serializer.Deserialize<RpcMessage>(response);
                _handler.Detach(_message.Event, callback);
                T1 arg1 = ((List<object>)_message.Args)[0].Convert<T1>();
                T2 arg2 = ((List<object>)_message.Args)[1].Convert<T2>();
                T3 arg3 = ((List<object>)_message.Args)[2].Convert<T3>();
                T4 arg4 = ((List<object>)_message.Args)[3].Convert<T4>();
                T5 arg5 = ((List<object>)_message.Args)[4].Convert<T5>();
                T6 arg6 = ((List<object>)_message.Args)[5].Convert<T6>();
                T7 arg7 = ((List<object>)_message.Args)[6].Convert<T7>();
                T8 arg8 = ((List<object>)_message.Args)[7].Convert<T8>();
                T9 arg9 = ((List<object>)_message.Args)[8].Convert<T9>();
                T10 arg10 = ((List<object>)_message.Args)[9].Convert<T10>();
                T11 arg11 = ((List<object>)_message.Args)[10].Convert<T11>();
                T12 arg12 = ((List<object>)_message.Args)[11].Convert<T12>();
                T13 arg13 = ((List<object>)_message.Args)[12].Convert<T13>();
                action(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13);
            };

            _message.Target = API.GetPlayerServerId(API.PlayerId());
            _handler.Attach(_message.Event, callback);
            return this;
        }
        /// <summary>
        /// Fourteen is the largest arity here. A handler needing more values must use the untyped
        /// On(Action&lt;RpcMessage&gt;) and read Args itself.
        /// </summary>
        public RpcRequest On<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14>(Action<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14> action)
        {
            Action<string> callback = null;
            callback = response => {
                _message = _serializer.Deserialize<RpcMessage>(response);
                _handler.Detach(_message.Event, callback);
                T1 arg1 = ((List<object>)_message.Args)[0].Convert<T1>();
                T2 arg2 = ((List<object>)_message.Args)[1].Convert<T2>();
                T3 arg3 = ((List<object>)_message.Args)[2].Convert<T3>();
                T4 arg4 = ((List<object>)_message.Args)[3].Convert<T4>();
                T5 arg5 = ((List<object>)_message.Args)[4].Convert<T5>();
                T6 arg6 = ((List<object>)_message.Args)[5].Convert<T6>();
                T7 arg7 = ((List<object>)_message.Args)[6].Convert<T7>();
                T8 arg8 = ((List<object>)_message.Args)[7].Convert<T8>();
                T9 arg9 = ((List<object>)_message.Args)[8].Convert<T9>();
                T10 arg10 = ((List<object>)_message.Args)[9].Convert<T10>();
                T11 arg11 = ((List<object>)_message.Args)[10].Convert<T11>();
                T12 arg12 = ((List<object>)_message.Args)[11].Convert<T12>();
                T13 arg13 = ((List<object>)_message.Args)[12].Convert<T13>();
                T14 arg14 = ((List<object>)_message.Args)[13].Convert<T14>();
                action(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14);
            };

            _message.Target = API.GetPlayerServerId(API.PlayerId());
            _handler.Attach(_message.Event, callback);
            return this;
        }
    }

    /// <summary>
    /// Sends to the server under the message's own Event name, with the message's JSON form as the
    /// single payload, so Event, Target and Args travel together.
    /// </summary>
    public class RpcTrigger : IRpcTrigger
    {
        public void Trigger(RpcMessage message)
        {
            BaseScript.TriggerServerEvent(message.Event, message.ToJson());
        }
    }
}
