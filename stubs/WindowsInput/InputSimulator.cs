// Stand-in for InputSimulator (WindowsInput). Injecting keys into the desktop is the host's
// work, so each key event is written as one line on standard output, e.g. "KeyDown LSHIFT".
using System;
using System.Collections.Generic;
using WindowsInput.Native;

namespace WindowsInput
{
    public class InputSimulator
    {
        public KeyboardSimulator Keyboard { get; } = new KeyboardSimulator();
    }

    public class KeyboardSimulator
    {
        private static readonly object Lock = new object();

        private KeyboardSimulator Send(string action, VirtualKeyCode key)
        {
            lock (Lock)
            {
                Console.Out.WriteLine(action + " " + key);
                Console.Out.Flush();
            }
            return this;
        }

        public KeyboardSimulator KeyDown(VirtualKeyCode keyCode) => Send("KeyDown", keyCode);

        public KeyboardSimulator KeyUp(VirtualKeyCode keyCode) => Send("KeyUp", keyCode);

        public KeyboardSimulator KeyPress(VirtualKeyCode keyCode) => Send("KeyPress", keyCode);

        public KeyboardSimulator ModifiedKeyStroke(IEnumerable<VirtualKeyCode> modifierKeyCodes, VirtualKeyCode keyCode)
        {
            foreach (var modifier in modifierKeyCodes) KeyDown(modifier);
            KeyPress(keyCode);
            foreach (var modifier in modifierKeyCodes) KeyUp(modifier);
            return this;
        }
    }
}
