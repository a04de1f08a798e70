using System;
using System.Collections.Generic;

namespace DBGRAPHLib.Tests
{
    // One method of each event's shape, which logs what it received and changes a key code it is
    // handed by reference. For(...) makes a handler of any delegate type for the event named.
    public class Recorder
    {
        public readonly List<string> Log = new List<string>();

        public Delegate For(Type delegateType, string eventName)
        {
            return Delegate.CreateDelegate(delegateType, this, eventName);
        }

        public void Click() { Log.Add("Click"); }
        public void DblClick() { Log.Add("DblClick"); }
        public void KeyDown(ref short keyCode, short shift) { Log.Add($"KeyDown {keyCode} {shift}"); keyCode = 13; }
        public void KeyPress(ref short keyAscii) { Log.Add($"KeyPress {keyAscii}"); keyAscii = 27; }
        public void KeyUp(ref short keyCode, short shift) { Log.Add($"KeyUp {keyCode} {shift}"); keyCode = 9; }
        public void MouseDown(short button, short shift, int x, int y) { Log.Add($"MouseDown {button} {shift} {x} {y}"); }
        public void MouseMove(short button, short shift, int x, int y) { Log.Add($"MouseMove {button} {shift} {x} {y}"); }
        public void MouseUp(short button, short shift, int x, int y) { Log.Add($"MouseUp {button} {shift} {x} {y}"); }
        public void ReadyStateChange() { Log.Add("ReadyStateChange"); }
        public void LinkClose(short linkNumber) { Log.Add($"LinkClose {linkNumber}"); }
        public void LinkError(short linkNumber, short errNumber) { Log.Add($"LinkError {linkNumber} {errNumber}"); }
        public void LinkOpen(short linkNumber, short errNumber) { Log.Add($"LinkOpen {linkNumber} {errNumber}"); }
    }
}
