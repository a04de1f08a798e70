// Uses the two graph wrappers against the control stand-ins in stubs/ (the native control is not
// on this machine, and Mono cannot show an ActiveX control, so the wrappers are never shown).
using System;
using System.IO;
using System.Linq;
using AxDBGRAPHLib;
using DBGRAPHLib.Stubs;

static class Program
{
    [STAThread]
    static void Main()
    {
        var xyControl = new XYGraphStandIn();
        var xyGraph = new AxDXYGraph();
        AxHostActivationStandIn.Attach(xyGraph, xyControl);

        xyGraph.Caption = "Two series";
        short first = xyGraph.PlotXY(new double[,] { { 0, 1, 2, 3 }, { 0, 1, 4, 9 } }, 1);
        short second = xyGraph.PlotXY(new double[,] { { 0, 1, 2 }, { 5, 3, 1 } }, 2);
        xyGraph.SetXAxisMinMax(0, 3);
        xyGraph.SetXAxisTickSpacing(1, 1.0, 0.5, 0.0);
        xyGraph.SetXAxisLabelFormat("0.0");
        string image = Path.Combine(Path.GetTempPath(), "xygraph.png");
        int saved = xyGraph.SaveImageToFile(image);

        xyGraph.ClickEvent += (sender, e) => Console.WriteLine("handler saw: Click");
        xyGraph.KeyDownEvent += (sender, e) =>
        {
            Console.WriteLine($"handler saw: KeyDown keyCode={e.keyCode} shift={e.shift}; changes it to 0");
            // The assigned code flows back through the control's ref argument, so keyDown[0]
            // prints 0 below rather than 65.
            e.keyCode = 0;
        };
        xyControl.Fire("Click");
        // Fire calls KeyDown on every advised sink and returns its argument array as the sinks
        // left it.
        object[] keyDown = xyControl.Fire("KeyDown", (short)65, (short)1);

        Console.WriteLine($"XY graph control received: caption \"{xyControl.Caption}\"");
        foreach (var plot in xyControl.Plots)
            Console.WriteLine($"  plot {plot.Key}: {((Array)plot.Value[0]).Length / 2} points");
        Console.WriteLine($"  PlotXY returned {first} and {second}");
        foreach (var setting in xyControl.Settings)
            Console.WriteLine($"  {setting.Key}({string.Join(", ", setting.Value)})");
        Console.WriteLine($"  SaveImageToFile returned {saved}; {image}: {new FileInfo(image).Length} bytes");
        Console.WriteLine($"  KeyDown keyCode after the handlers: {keyDown[0]}");

        var intenControl = new IntenGraphStandIn();
        var intenGraph = new AxDIntenGraph();
        AxHostActivationStandIn.Attach(intenGraph, intenControl);

        intenGraph.Caption = "One plane";
        // A plane keeps one value a point, so this 2×3 array returns 6.
        short points = intenGraph.PlotPlane(new double[,] { { 1, 2, 3 }, { 4, 5, 6 } });
        intenGraph.SetYAxisTickSpacing(2, 10.0, 2.0, 0.0);
        // Z colours go to ZColors rather than Settings, so they are printed on a line of their
        // own.
        intenGraph.SetZAxisColor(0, 0x0000FF);
        intenGraph.ClickEvent += (sender, e) => Console.WriteLine("handler saw: Click on the intensity graph");
        intenGraph.KeyDownEvent += (sender, e) => Console.WriteLine($"handler saw: KeyDown keyCode={e.keyCode} on the intensity graph");
        intenControl.Fire("Click");
        intenControl.Fire("KeyDown", (short)13, (short)0);

        Console.WriteLine($"Intensity graph control received: caption \"{intenControl.Caption}\", a plane of {points} points");
        foreach (var setting in intenControl.Settings)
            Console.WriteLine($"  {setting.Key}({string.Join(", ", setting.Value)})");
        Console.WriteLine($"  Z colours: {string.Join(", ", intenControl.ZColors.Select(c => $"{c.Key}=0x{c.Value:X6}"))}");
    }
}
