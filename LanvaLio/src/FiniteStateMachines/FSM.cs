using System;
using LanvaLio.Messages;

namespace LanvaLio.FiniteStateMachines
{
    /// <summary>
    /// A state machine of the server, by its states and events; the state names are the wire values.
    /// </summary>
    public class FSM<TState, TEvent> where TState : struct, Enum where TEvent : struct, Enum
    {
        /// <summary>True when <paramref name="state"/> is <paramref name="expected"/>.</summary>
        public static bool Equals(MState state, TState expected)
        {
            return state != null && string.Equals(state.Value, expected.ToString());
        }
    }

    public static class ImportChannelFSM
    {
        public enum StateEnum
        {
            NEW,
        }

        public enum EventEnum
        {
        }
    }

    public static class DocumentProcessingFSM
    {
        public enum StateEnum
        {
            Cancelled,
            InError,
            Processed,
        }

        public enum EventEnum
        {
        }
    }
}
