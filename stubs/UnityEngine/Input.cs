// Stand-in for Unity's keyboard events (Event, EventType, KeyCode, EventModifiers), the
// clipboard (GUIUtility.systemCopyBuffer) and TouchScreenKeyboardType.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum EventType
    {
        KeyDown = 4,
    }

    [Flags]
    public enum EventModifiers
    {
        None = 0,
        Shift = 1,
        Control = 2,
        Command = 8,
    }

    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Return = 13,
        Escape = 27,
        A = 97,
        C = 99,
        V = 118,
        X = 120,
        Delete = 127,
        KeypadEnter = 271,
        RightArrow = 275,
        LeftArrow = 276,
        Home = 278,
        End = 279,
    }

    public enum TouchScreenKeyboardType
    {
        Default = 0,
        ASCIICapable = 1,
        NumbersAndPunctuation = 2,
        NumberPad = 4,
        NamePhonePad = 6,
        EmailAddress = 7,
    }

    /// <summary>A keyboard event. The events waiting for the selected object are queued by the
    /// host with QueueEvent, as the player would queue key presses, and taken with PopEvent.</summary>
    public sealed class Event
    {
        static readonly Queue<Event> s_Waiting = new Queue<Event>();

        public EventType type;
        public KeyCode keyCode;
        public char character;
        public EventModifiers modifiers;

        public static void QueueEvent(Event e) { s_Waiting.Enqueue(e); }

        public static bool PopEvent(Event outEvent)
        {
            if (s_Waiting.Count == 0) return false;
            Event e = s_Waiting.Dequeue();
            outEvent.type = e.type;
            outEvent.keyCode = e.keyCode;
            outEvent.character = e.character;
            outEvent.modifiers = e.modifiers;
            return true;
        }
    }

    /// <summary>The clipboard of the machine; a headless one keeps it in the process.</summary>
    public static class GUIUtility
    {
        public static string systemCopyBuffer { get; set; } = "";
    }
}
