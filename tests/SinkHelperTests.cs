/*
 * Checks each sink helper by calling its event methods directly, first with no delegate set and
 * then with a Recorder delegate in every field. Each round compares the log and the key codes
 * returned through ref.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace DBGRAPHLib.Tests
{
    // Each sink helper forwards every event to its own delegate, hands a changed key code back
    // through the ref parameter and ignores an event whose delegate is not set.
    public class SinkHelperTests
    {
        // Fires every event as the control would and returns the key codes as the handlers left them.
        static short[] FireAll(dynamic sink)
        {
            short keyDown = 65, keyPress = 97, keyUp = 66;
            sink.Click();
            sink.DblClick();
            sink.KeyDown(ref keyDown, (short)1);
            sink.KeyPress(ref keyPress);
            sink.KeyUp(ref keyUp, (short)2);
            sink.MouseDown((short)1, (short)0, 10, 20);
            sink.MouseMove((short)2, (short)1, 11, 21);
            sink.MouseUp((short)4, (short)2, 12, 22);
            sink.ReadyStateChange();
            // Only the chart events helper has the three Link events.
            if (sink is _DDChartEvents_SinkHelper)
            {
                sink.LinkClose((short)3);
                sink.LinkError((short)3, (short)7);
                sink.LinkOpen((short)4, (short)0);
            }
            return new[] { keyDown, keyPress, keyUp };
        }

        [Theory]
        [InlineData(typeof(_DDGraphEvents_SinkHelper), 9)]
        [InlineData(typeof(_DDXYGraphEvents_SinkHelper), 9)]
        [InlineData(typeof(_DDIntenGraphEvents_SinkHelper), 9)]
        [InlineData(typeof(_DDChartEvents_SinkHelper), 12)]
        public void SinkHelperForwardsEachEventToItsOwnDelegate(Type helperType, int eventCount)
        {
            // Passing true allows the helpers' non-public constructor.
            object sink = Activator.CreateInstance(helperType, true);
            var recorder = new Recorder();
            // With every delegate null, the key codes come back as sent and the recorder stays
            // empty.
            Assert.Equal(new short[] { 65, 97, 66 }, FireAll(sink));
            Assert.Empty(recorder.Log);

            int set = 0;
            foreach (FieldInfo field in helperType.GetFields())
            {
                if (field.Name.EndsWith("Delegate"))
                {
                    // m_KeyDownDelegate has 17 characters: skipping 2 and dropping the 8 of
                    // Delegate leaves the 7 of KeyDown, the Recorder method of that name.
                    string eventName = field.Name.Substring(2, field.Name.Length - 2 - "Delegate".Length);
                    field.SetValue(sink, recorder.For(field.FieldType, eventName));
                    set++;
                }
            }
            // The count proves each helper has as many delegate fields as events, 9 or 12.
            Assert.Equal(eventCount, set);
            // The recorder turns 65 into 13, 97 into 27 and 66 into 9.
            Assert.Equal(new short[] { 13, 27, 9 }, FireAll(sink));
            var expected = new List<string>
            {
                "Click", "DblClick", "KeyDown 65 1", "KeyPress 97", "KeyUp 66 2",
                "MouseDown 1 0 10 20", "MouseMove 2 1 11 21", "MouseUp 4 2 12 22", "ReadyStateChange"
            };
            if (eventCount == 12)
                expected.AddRange(new[] { "LinkClose 3", "LinkError 3 7", "LinkOpen 4 0" });
            // The log lists each event once, in firing order, so no delegate forwards to another
            // event's handler.
            Assert.Equal(expected, recorder.Log);
        }
    }
}
