using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AxDBGRAPHLib;
using DBGRAPHLib.Stubs;
using Xunit;

namespace DBGRAPHLib.Tests
{
    // An axis object as a caller hands it to the graph properties.
    class Axis : DAxis, DSAxis
    {
    }

    // Checks that both wrappers share: what their own tests would repeat.
    static class WrapperChecks
    {
        /// <summary>
        /// saveImageToFile is the wrapper's own method passed as a delegate, so one check serves
        /// both wrapper types.
        /// </summary>
        public static void ImageAndAboutBox(AxHost graph, Func<string, int> saveImageToFile, GraphControlStandIn control)
        {
            string file = Path.GetTempFileName();
            try
            {
                Assert.Equal(0, saveImageToFile(file));
                Assert.NotEqual(0, new FileInfo(file).Length);
            }
            finally
            {
                // The file is removed even when an assertion fails.
                File.Delete(file);
            }
            graph.ShowAboutBox();
            Assert.Equal(1, control.AboutBoxCalls);
        }

        // Fires each kind of event at the control's sinks: the handlers that log into seen change
        // KeyDown's code to 13 and KeyPress's to 27, which flow back to the control.
        public static void EveryEventReachesTheHandlers(ConnectionPointStandIn control, List<string> seen)
        {
            control.Fire("Click");
            control.Fire("DblClick");
            // Fire returns its argument array, so index 0 is the key code after the wrapper's
            // handler set it.
            Assert.Equal((short)13, control.Fire("KeyDown", (short)65, (short)1)[0]);
            Assert.Equal((short)27, control.Fire("KeyPress", (short)97)[0]);
            control.Fire("KeyUp", (short)66, (short)2);
            control.Fire("MouseDown", (short)1, (short)0, 10, 20);
            control.Fire("MouseMove", (short)2, (short)1, 11, 21);
            control.Fire("MouseUp", (short)4, (short)2, 12, 22);
            control.Fire("ReadyStateChange");

            // There is one entry per event, in firing order, so every event reached exactly its
            // own handler; "Click True" shows the sender was the wrapper.
            Assert.Equal(new[]
            {
                "Click True", "DblClick", "KeyDown 65 1", "KeyPress 97", "KeyUp 66 2",
                "MouseDown 1 0 10 20", "MouseMove 2 1 11 21", "MouseUp 4 2 12 22", "ReadyStateChange"
            }, seen);
        }
    }

    // AxDXYGraph with a stand-in control attached as AxHost would attach the real one.
    public class XYGraphWrapperTests
    {
        readonly XYGraphStandIn control = new XYGraphStandIn();
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so no test sees another's plots,
        /// settings or handlers.
        /// </summary>
        readonly AxDXYGraph graph = new AxDXYGraph();

        public XYGraphWrapperTests()
        {
            AxHostActivationStandIn.Attach(graph, control);
        }

        [Fact]
        public void PropertiesReachTheControlAndReadBack()
        {
            var axis = new Axis();
            graph.Caption = "Pressure";
            graph.PlotNum = 3;
            graph.Border = true;
            graph.XAxis = axis;

            Assert.Equal(new object[] { "Pressure", (short)3, true, axis }, new object[] { graph.Caption, graph.PlotNum, graph.Border, graph.XAxis });
            Assert.Equal(new object[] { "Pressure", (short)3, true, axis }, new object[] { control.Caption, control.PlotNum, control.Border, control.XAxis });
        }

        [Fact]
        public void PlottedDataReachesTheControlUnderItsPlotNumberUntilCleared()
        {
            var xy = new double[,] { { 0, 1, 2 }, { 5, 6, 7 } };
            double[] x = { 3, 4 }, y = { 8, 9 };

            // xy holds 6 values, two a point, so PlotXY returns 3; AppendXY counts y's 2 values.
            Assert.Equal(3, graph.PlotXY(xy, 2));
            Assert.Equal(2, graph.AppendXY(x, y, 2));
            // Appending to plot 2 keeps the earlier array, so the list holds xy, then x and y.
            Assert.Equal(new object[] { xy, x, y }, control.Plots[2]);

            graph.ClearPlots();
            // ClearPlots drops every plot number, not only 2.
            Assert.Empty(control.Plots);
        }

        [Fact]
        public void AxisAndPlotStyleSettingsReachTheControlInOrder()
        {
            graph.SetXAxisTickSpacing(2, 10, 5, 1);
            graph.SetYAxisMapping(1, -5, 5);
            graph.SetXAxisLabelFormat("0.00");
            graph.SetPlotParam(2, 1, 3, 4, 0, 1);
            graph.SetPlotColor(2, 0xFF, 0xFF00, 0xFF0000);

            // The int literals arrive converted to the control's parameter types, shorts and
            // doubles, which is why the expected values carry those types.
            Assert.Equal(new object[] { (short)2, 10.0, 5.0, 1.0 }, control.Settings["SetXAxisTickSpacing"]);
            Assert.Equal(new object[] { 1, -5.0, 5.0 }, control.Settings["SetYAxisMapping"]);
            Assert.Equal(new object[] { "0.00" }, control.Settings["SetXAxisLabelFormat"]);
            // Per-plot settings are kept under the method name plus the plot number.
            Assert.Equal(new object[] { (short)2, (short)1, (short)3, (short)4, (short)0, (short)1 }, control.Settings["SetPlotParam 2"]);
            Assert.Equal(new object[] { (short)2, 0xFFu, 0xFF00u, 0xFF0000u }, control.Settings["SetPlotColor 2"]);
        }

        [Fact]
        public void ImageAndAboutBoxReachTheControl()
        {
            WrapperChecks.ImageAndAboutBox(graph, graph.SaveImageToFile, control);
        }

        [Fact]
        public void ControlEventsRaiseTheWrapperEventsAndKeyChangesFlowBack()
        {
            var seen = new List<string>();
            // Logs whether the sender is the wrapper itself; EveryEventReachesTheHandlers expects
            // True.
            graph.ClickEvent += (sender, e) => seen.Add("Click " + (sender == graph));
            graph.DblClick += (sender, e) => seen.Add("DblClick");
            graph.KeyDownEvent += (sender, e) => { seen.Add($"KeyDown {e.keyCode} {e.shift}"); e.keyCode = 13; };
            graph.KeyPressEvent += (sender, e) => { seen.Add($"KeyPress {e.keyAscii}"); e.keyAscii = 27; };
            graph.KeyUpEvent += (sender, e) => seen.Add($"KeyUp {e.keyCode} {e.shift}");
            graph.MouseDownEvent += (sender, e) => seen.Add($"MouseDown {e.button} {e.shift} {e.x} {e.y}");
            graph.MouseMoveEvent += (sender, e) => seen.Add($"MouseMove {e.button} {e.shift} {e.x} {e.y}");
            graph.MouseUpEvent += (sender, e) => seen.Add($"MouseUp {e.button} {e.shift} {e.x} {e.y}");
            graph.ReadyStateChange += (sender, e) => seen.Add("ReadyStateChange");

            WrapperChecks.EveryEventReachesTheHandlers(control, seen);
        }

        [Fact]
        public void WithoutAControlMembersThrowNamingThemselves()
        {
            var detached = new AxDXYGraph();
            Assert.Contains("Caption", Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.Caption).ToString());
            // An unattached wrapper has no control, so both the property and the method throw
            // InvalidActiveXStateException, whose text names the member.
            Assert.Contains("PlotXY", Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.PlotXY(new double[2, 1], 1)).ToString());
        }
    }

    // AxDIntenGraph with a stand-in control attached as AxHost would attach the real one.
    public class IntenGraphWrapperTests
    {
        readonly IntenGraphStandIn control = new IntenGraphStandIn();
        readonly AxDIntenGraph graph = new AxDIntenGraph();

        public IntenGraphWrapperTests()
        {
            AxHostActivationStandIn.Attach(graph, control);
        }

        [Fact]
        public void PropertiesReachTheControlAndReadBack()
        {
            var axis = new Axis();
            graph.Caption = "Temperature";
            graph.ZVisible = true;
            graph.Border = true;
            graph.XAxis = axis;

            Assert.Equal(new object[] { "Temperature", true, true, axis }, new object[] { graph.Caption, graph.ZVisible, graph.Border, graph.XAxis });
            // The intensity graph's XAxis takes a DSAxis, and the same Axis object serves.
            Assert.Equal(new object[] { "Temperature", true, true, axis }, new object[] { control.Caption, control.ZVisible, control.Border, control.XAxis });
        }

        [Fact]
        public void PlottedPlaneReachesTheControlUntilCleared()
        {
            var plane = new double[,] { { 1, 2, 3 }, { 4, 5, 6 } };

            // The plane holds one value a point, so its 2×3 array returns 6 and is kept under plot
            // number 0.
            Assert.Equal(6, graph.PlotPlane(plane));
            Assert.Equal(new object[] { plane }, control.Plots[0]);

            graph.ClearPlot();
            Assert.Empty(control.Plots);
        }

        [Fact]
        public void AxisAndColourSettingsReachTheControlInOrder()
        {
            graph.SetYAxisTickSpacing(1, 20, 4, 0);
            graph.SetXAxisTickMark(1, 0, 1, 0);
            graph.SexYAxisAutoscale(1);
            graph.SetZAxisColor(0, 0xFF);
            graph.SetZAxisColor(1, 0xFF00);
            // Deleting index 0 leaves only index 1's colour in ZColors.
            graph.DeleteZAxisColor(0);

            Assert.Equal(new object[] { (short)1, 20.0, 4.0, 0.0 }, control.Settings["SetYAxisTickSpacing"]);
            Assert.Equal(new object[] { 1, 0, 1, 0 }, control.Settings["SetXAxisTickMark"]);
            // SexYAxisAutoscale is kept under that exact name.
            Assert.Equal(new object[] { 1 }, control.Settings["SexYAxisAutoscale"]);
            Assert.Equal(new Dictionary<short, uint> { { 1, 0xFF00 } }, control.ZColors);
        }

        [Fact]
        public void ImageAndAboutBoxReachTheControl()
        {
            WrapperChecks.ImageAndAboutBox(graph, graph.SaveImageToFile, control);
        }

        [Fact]
        public void ControlEventsRaiseTheWrapperEventsAndKeyChangesFlowBack()
        {
            var seen = new List<string>();
            graph.ClickEvent += (sender, e) => seen.Add("Click " + (sender == graph));
            graph.DblClick += (sender, e) => seen.Add("DblClick");
            graph.KeyDownEvent += (sender, e) => { seen.Add($"KeyDown {e.keyCode} {e.shift}"); e.keyCode = 13; };
            graph.KeyPressEvent += (sender, e) => { seen.Add($"KeyPress {e.keyAscii}"); e.keyAscii = 27; };
            graph.KeyUpEvent += (sender, e) => seen.Add($"KeyUp {e.keyCode} {e.shift}");
            graph.MouseDownEvent += (sender, e) => seen.Add($"MouseDown {e.button} {e.shift} {e.x} {e.y}");
            graph.MouseMoveEvent += (sender, e) => seen.Add($"MouseMove {e.button} {e.shift} {e.x} {e.y}");
            graph.MouseUpEvent += (sender, e) => seen.Add($"MouseUp {e.button} {e.shift} {e.x} {e.y}");
            graph.ReadyStateChange += (sender, e) => seen.Add("ReadyStateChange");

            // The same checks as for the XY graph apply unchanged to the intensity graph's events.
            WrapperChecks.EveryEventReachesTheHandlers(control, seen);
        }

        [Fact]
        public void WithoutAControlMembersThrowNamingThemselves()
        {
            var detached = new AxDIntenGraph();
            // A setter throws just as a getter does.
            Assert.Contains("ZVisible", Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.ZVisible = true).ToString());
            Assert.Contains("PlotPlane", Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.PlotPlane(new double[1, 1])).ToString());
        }
    }
}
