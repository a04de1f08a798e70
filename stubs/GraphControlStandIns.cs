/*
 * STAND-INS for the native graph ActiveX control, which is not on this machine and is not rebuilt
 * here: an XY graph (_DDXYGraph) and an intensity graph (_DDIntenGraph), each also the connection
 * point of its own events interface. They draw nothing. Properties keep what is set; each method
 * keeps what it received where a caller can read it back: plot data by plot number in Plots, the
 * axis, tick, grid, format and plot-style settings in Settings (by method name, and by plot number
 * for the per-plot ones), the Z colours in ZColors. A plotting method returns the number of points
 * it received (an XY array holds two values a point), SaveImageToFile writes a blank image, the
 * XY graph's PrintXYGraph returns false as there is no printer, and AboutBox counts its calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace DBGRAPHLib.Stubs
{
    public abstract class GraphControlStandIn : ConnectionPointStandIn
    {
        public readonly Dictionary<short, List<object>> Plots = new Dictionary<short, List<object>>();
        public readonly Dictionary<string, object[]> Settings = new Dictionary<string, object[]>();
        public int AboutBoxCalls;

        protected GraphControlStandIn(Type eventsInterface) : base(eventsInterface)
        {
        }

        public uint BackColor { get; set; }
        public string Caption { get; set; }
        public stdole.StdFont Font { get; set; }
        public uint CaptionColor { get; set; }
        public uint PlotAreaColor { get; set; }
        public bool Border { get; set; }

        protected void Keep(string name, params object[] args)
        {
            Settings[name] = args;
        }

        protected short Plot(short plotNo, bool append, int points, params object[] data)
        {
            if (!append || !Plots.ContainsKey(plotNo))
                Plots[plotNo] = new List<object>();
            Plots[plotNo].AddRange(data);
            return (short)points;
        }

        public void Refresh()
        {
        }

        public void SetXAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber) { Keep("SetXAxisTickSpacing", TickMode, MajorNumber, MinorNumber, BaseNumber); }
        public void SetYAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber) { Keep("SetYAxisTickSpacing", TickMode, MajorNumber, MinorNumber, BaseNumber); }
        public void SetXAxisTickMark(int TopTick, int BottomTick, int MajorTick, int MinorTick) { Keep("SetXAxisTickMark", TopTick, BottomTick, MajorTick, MinorTick); }
        public void SetYAxisTickMark(int LeftTick, int RightTick, int MajorTick, int MinorTick) { Keep("SetYAxisTickMark", LeftTick, RightTick, MajorTick, MinorTick); }
        public void SetXAxisTickLabel(int TopLabel, int BottomLabel) { Keep("SetXAxisTickLabel", TopLabel, BottomLabel); }
        public void SetYAxisTickLabel(int LeftLabel, int RightLabel) { Keep("SetYAxisTickLabel", LeftLabel, RightLabel); }
        public void SetXAxisGrid(int MajorGrid, int MinorGrid) { Keep("SetXAxisGrid", MajorGrid, MinorGrid); }
        public void SetYAxisGrid(int MajorGrid, int MinorGrid) { Keep("SetYAxisGrid", MajorGrid, MinorGrid); }
        public void SetXAxisLabelFormat(string FormatString) { Keep("SetXAxisLabelFormat", FormatString); }
        public void SetYAxisLabelFormat(string FormatString) { Keep("SetYAxisLabelFormat", FormatString); }
        public void SetXAxisAutoscale(int IsAutoscale) { Keep("SetXAxisAutoscale", IsAutoscale); }

        public int SaveImageToFile(string Filename)
        {
            using (var image = new Bitmap(320, 240))
                image.Save(Filename, ImageFormat.Png);
            return 0;
        }

        public void AboutBox()
        {
            AboutBoxCalls++;
        }
    }

    public class XYGraphStandIn : GraphControlStandIn, _DDXYGraph
    {
        public XYGraphStandIn() : base(typeof(_DDXYGraphEvents))
        {
        }

        public short PlotNum { get; set; }
        public DAxis XAxis { get; set; }
        public DAxis YAxis { get; set; }
        public DPlot Plot1 { get; set; }
        public DPlot Plot2 { get; set; }
        public DPlot Plot3 { get; set; }
        public DPlot Plot4 { get; set; }
        public DPlot Plot5 { get; set; }
        public DPlot Plot6 { get; set; }
        public DPlot Plot7 { get; set; }
        public DPlot Plot8 { get; set; }

        public short PlotXY(object xyData, short PlotNo) { return Plot(PlotNo, false, ((Array)xyData).Length / 2, xyData); }
        // No plot number is given: the data is kept under 0.
        public short PlotXYs(object xData, object yData) { return Plot(0, false, ((Array)yData).Length, xData, yData); }
        public short AppendXY(object xData, object yData, short PlotNo) { return Plot(PlotNo, true, ((Array)yData).Length, xData, yData); }
        public void ClearPlots() { Plots.Clear(); }

        public void SetXAxisMinMax(double Min, double Max) { Keep("SetXAxisMinMax", Min, Max); }
        public void SetYAxisMinMax(double Min, double Max) { Keep("SetYAxisMinMax", Min, Max); }
        public void SetXAxisLog(int IsLog) { Keep("SetXAxisLog", IsLog); }
        public void SetYAxisLog(int IsLog) { Keep("SetYAxisLog", IsLog); }
        public void SetYAxisAutoscale(int IsAutoscale) { Keep("SetYAxisAutoscale", IsAutoscale); }
        public void SetXAxisMapping(int IsMapping, double MappingMin, double MappingMax) { Keep("SetXAxisMapping", IsMapping, MappingMin, MappingMax); }
        public void SetYAxisMapping(int IsMapping, double MappingMin, double MappingMax) { Keep("SetYAxisMapping", IsMapping, MappingMin, MappingMax); }
        public void SetPlotParam(short PlotNumber, short LineStyle, short LineWidth, short PointStyle, short Interpolation, short FillBase) { Keep("SetPlotParam " + PlotNumber, PlotNumber, LineStyle, LineWidth, PointStyle, Interpolation, FillBase); }
        public void SetPlotColor(short PlotNumber, uint LineColor, uint PointColor, uint FillColor) { Keep("SetPlotColor " + PlotNumber, PlotNumber, LineColor, PointColor, FillColor); }

        public bool PrintXYGraph()
        {
            return false;
        }
    }

    public class IntenGraphStandIn : GraphControlStandIn, _DDIntenGraph
    {
        public readonly Dictionary<short, uint> ZColors = new Dictionary<short, uint>();

        public IntenGraphStandIn() : base(typeof(_DDIntenGraphEvents))
        {
        }

        public bool ZInterpolation { get; set; }
        public bool ZVisible { get; set; }
        public DSAxis XAxis { get; set; }
        public DAxis YAxis { get; set; }
        public DAxis ZAxis { get; set; }
        public DColorMap ColorMap { get; set; }

        // The plane has one value a point; it is kept under plot number 0.
        public short PlotPlane(object xyData) { return Plot(0, false, ((Array)xyData).Length, xyData); }
        public void ClearPlot() { Plots.Clear(); }

        public void SetXAxisViewNumber(int ViewNumber) { Keep("SetXAxisViewNumber", ViewNumber); }
        public void SetYAxisViewNumber(int ViewNumber) { Keep("SetYAxisViewNumber", ViewNumber); }
        public void SexYAxisAutoscale(int IsAutoscale) { Keep("SexYAxisAutoscale", IsAutoscale); }
        public void SetZAxisColor(short index, uint Color) { ZColors[index] = Color; }
        public void DeleteZAxisColor(short ColorIndex) { ZColors.Remove(ColorIndex); }
    }
}
