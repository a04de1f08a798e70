/*
 * Declares COM interop classes for four chart controls from one type library. Each class is marked
 * ComImport with a Guid, implements its control's interfaces, and lists its properties, methods
 * and events as extern members with no managed bodies. The runtime creates the COM object and
 * routes each call by the DispId on the member, so those ids must match the control exactly.
 * ComSourceInterfaces names each class's event interface as a null-separated list ending in a
 * double null. DXYGraphClass carries the same Guid as the CLSID used by AxDXYGraph.
 */
using System.Runtime.InteropServices;

namespace DBGRAPHLib
{


    // Generated .NET wrapper class for Imported Type _DDGraph

    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DBGRAPHLib._DDGraphEvents\0\0"), ComVisible(true), ComImport(), Guid("97CEB1E6-E60B-11D2-BA6C-0080AD747B35"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class DGraphClass : _DDGraph, DGraph, _DDGraphEvents_Event
    {

        #region "Methods"

        /// <summary>
        /// Uses the standard OLE refresh dispatch id (-550). Extern on a ComImport class means the
        /// call goes to the COM object, not to managed code.
        /// </summary>
        [ComVisible(true), DispId(-550)]
        public virtual extern void Refresh();

        /// <summary>
        /// MarshalAs Struct sends the object as a VARIANT, so a managed array reaches the control
        /// wrapped inside that VARIANT.
        /// </summary>
        [ComVisible(true), DispId(15)]
        public virtual extern short PlotGraph([MarshalAs(UnmanagedType.Struct)] object Data, short PlotNo);

        [ComVisible(true), DispId(16)]
        public virtual extern void ClearPlots();

        /// <summary>
        /// Marked Optional and marshaled as a VARIANT, like the data argument; the two required
        /// arguments come first.
        /// </summary>
        [ComVisible(true), DispId(17)]
        public virtual extern short PlotGraphs([MarshalAs(UnmanagedType.Struct)] object Data, short PlotNum, [Optional(), MarshalAs(UnmanagedType.Struct)] object bInvertedOrder);

        /// <summary>
        /// Takes a single int view number, with no Y-axis counterpart declared on this class.
        /// </summary>
        [ComVisible(true), DispId(18)]
        public virtual extern void SetXAxisViewNumber(int ViewNumber);

        /// <summary>
        /// The dispatch ids here differ from the same-named methods on DXYGraphClass (19 here, 18
        /// there), so each declaration must keep its own class's id.
        /// </summary>
        [ComVisible(true), DispId(19)]
        public virtual extern void SetYAxisMinMax(double Min, double Max);

        [ComVisible(true), DispId(20)]
        public virtual extern void SetYAxisLog(int IsLog);

        [ComVisible(true), DispId(21)]
        public virtual extern void SetYAxisMapping(int IsMapping, double MappingMin, double MappingMax);

        /// <summary>
        /// The parameter names are written as they appear; only the types and their order affect
        /// the call.
        /// </summary>
        [ComVisible(true), DispId(22)]
        public virtual extern void SetXAxisTickSpacing(short TickMode, double MajorNumer, double MinorNumber, double BaseNember);

        [ComVisible(true), DispId(23)]
        public virtual extern void SetYAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);

        [ComVisible(true), DispId(24)]
        public virtual extern void SetXAxisTickMark(int TopTick, int BottomTick, int MajorTick, int MinorTick);

        [ComVisible(true), DispId(25)]
        public virtual extern void SetYAxisTickMark(int LeftTick, int RightTick, int MajorTick, int MinorTick);

        [ComVisible(true), DispId(26)]
        public virtual extern void SetXAxisTickLabel(int TopLabel, int BottomLabel);

        [ComVisible(true), DispId(27)]
        public virtual extern void SetYAxisTickLabel(int LeftLabel, int RightLabel);

        [ComVisible(true), DispId(28)]
        public virtual extern void SetXAxisGrid(int MajorGrid, int MinorGrid);

        [ComVisible(true), DispId(29)]
        public virtual extern void SetYAxisGrid(int MajorGrid, int MinorGrid);

        [ComVisible(true), DispId(30)]
        public virtual extern void SetPlotParam(short PlotNumber, short LineStyle, short LineWidth, short PointStyle, short Interpolation, short FillBase);

        /// <summary>
        /// The three colours are OLE_COLOR uints, as the ComAliasName attributes show, with red in
        /// the low byte.
        /// </summary>
        [ComVisible(true), DispId(31)]
        public virtual extern void SetPlotColor(short PlotNumber, [ComAliasName("stdole.OLE_COLOR")] uint LineColor, [ComAliasName("stdole.OLE_COLOR")] uint PointColor, [ComAliasName("stdole.OLE_COLOR")] uint FillColor);

        [ComVisible(true), DispId(32)]
        public virtual extern void SetXAxisAutoscale(int IsAutoscale);

        [ComVisible(true), DispId(33)]
        public virtual extern void SetYAxisAutoscale(int IsAutoscale);

        /// <summary>
        /// The format string is marshaled as a BSTR, as it is in the Y-axis version.
        /// </summary>
        [ComVisible(true), DispId(34)]
        public virtual extern void SetXAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);

        [ComVisible(true), DispId(35)]
        public virtual extern void SetYAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);

        /// <summary>
        /// Takes a caption marshaled as a BSTR and a short grid arrangement, and returns the
        /// control's int result.
        /// </summary>
        [ComVisible(true), DispId(36)]
        public virtual extern int PrintEntireGraph([MarshalAs(UnmanagedType.BStr)] string Caption, short GridArrangement);

        [ComVisible(true), DispId(37)]
        public virtual extern int PrintScreenGraph();

        /// <summary>
        /// Uses dispatch id 41, the same id DXYGraphClass uses for its SaveImageToFile.
        /// </summary>
        [ComVisible(true), DispId(41)]
        public virtual extern int SaveImageToFile([MarshalAs(UnmanagedType.BStr)] string Filename);

        /// <summary>
        /// Uses the standard OLE about-box dispatch id (-552).
        /// </summary>
        [ComVisible(true), DispId(-552)]
        public virtual extern void AboutBox();

        #endregion

        #region "Events"

        /// <summary>
        /// The events are extern. Subscribing goes through the runtime's COM event support for the
        /// source interface named in ComSourceInterfaces, so no managed delegate fields exist here.
        /// </summary>
        public virtual extern event _DDGraphEvents_ClickEventHandler Click;

        public virtual extern event _DDGraphEvents_DblClickEventHandler DblClick;

        public virtual extern event _DDGraphEvents_KeyDownEventHandler KeyDown;

        public virtual extern event _DDGraphEvents_KeyPressEventHandler KeyPress;

        public virtual extern event _DDGraphEvents_KeyUpEventHandler KeyUp;

        public virtual extern event _DDGraphEvents_MouseDownEventHandler MouseDown;

        public virtual extern event _DDGraphEvents_MouseMoveEventHandler MouseMove;

        public virtual extern event _DDGraphEvents_MouseUpEventHandler MouseUp;

        public virtual extern event _DDGraphEvents_ReadyStateChangeEventHandler ReadyStateChange;

        #endregion

    }

    // Generated .NET wrapper class for Imported Type _DDXYGraph

    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DBGRAPHLib._DDXYGraphEvents\0\0"), ComVisible(true), ComImport(), Guid("97CEB1EA-E60B-11D2-BA6C-0080AD747B35"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class DXYGraphClass : _DDXYGraph, DXYGraph, _DDXYGraphEvents_Event
    {

        #region "Properties"

        /// <summary>
        /// This is the raw OLE_COLOR uint under the standard back-colour id. AxDXYGraph converts it
        /// to and from System.Drawing.Color.
        /// </summary>
        [ComVisible(true), DispId(-501)]
        [ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint BackColor { get; set; }

        [ComVisible(true), DispId(-518)]
        public virtual extern string Caption { get; set; }

        /// <summary>
        /// Typed as stdole.StdFont, which is why AxDXYGraph casts its converted font to this type
        /// before assigning it.
        /// </summary>
        [ComVisible(true), DispId(-512)]
        public virtual extern stdole.StdFont Font { get; set; }

        [ComVisible(true), DispId(1)]
        [ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint CaptionColor { get; set; }

        [ComVisible(true), DispId(2)]
        [ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint PlotAreaColor { get; set; }

        /// <summary>
        /// This 16-bit value is what AxDXYGraph.PlotNum forwards without any check.
        /// </summary>
        [ComVisible(true), DispId(3)]
        public virtual extern short PlotNum { get; set; }

        /// <summary>
        /// Returns a DAxis COM object; YAxis uses the same type with the next dispatch id.
        /// </summary>
        [ComVisible(true), DispId(4)]
        public virtual extern DAxis XAxis { get; set; }

        [ComVisible(true), DispId(5)]
        public virtual extern DAxis YAxis { get; set; }

        /// <summary>
        /// The eight plot slots occupy consecutive dispatch ids 6 to 13, in the same order
        /// AxDXYGraph exposes them.
        /// </summary>
        [ComVisible(true), DispId(6)]
        public virtual extern DPlot Plot1 { get; set; }

        [ComVisible(true), DispId(7)]
        public virtual extern DPlot Plot2 { get; set; }

        [ComVisible(true), DispId(8)]
        public virtual extern DPlot Plot3 { get; set; }

        [ComVisible(true), DispId(9)]
        public virtual extern DPlot Plot4 { get; set; }

        [ComVisible(true), DispId(10)]
        public virtual extern DPlot Plot5 { get; set; }

        [ComVisible(true), DispId(11)]
        public virtual extern DPlot Plot6 { get; set; }

        [ComVisible(true), DispId(12)]
        public virtual extern DPlot Plot7 { get; set; }

        [ComVisible(true), DispId(13)]
        public virtual extern DPlot Plot8 { get; set; }

        /// <summary>
        /// Because id 37 belongs to this property, the methods below jump from 36 to 38.
        /// </summary>
        [ComVisible(true), DispId(37)]
        public virtual extern bool Border { get; set; }

        #endregion

        #region "Methods"

        [ComVisible(true), DispId(-550)]
        public virtual extern void Refresh();

        /// <summary>
        /// Takes the data object marshaled as a VARIANT and a short plot number, and returns a
        /// short.
        /// </summary>
        [ComVisible(true), DispId(14)]
        public virtual extern short PlotXY([MarshalAs(UnmanagedType.Struct)] object xyData, short PlotNo);

        [ComVisible(true), DispId(15)]
        public virtual extern short PlotXYs([MarshalAs(UnmanagedType.Struct)] object xData, [MarshalAs(UnmanagedType.Struct)] object yData);

        [ComVisible(true), DispId(16)]
        public virtual extern void ClearPlots();

        /// <summary>
        /// The min and max doubles pass through unchanged; the Y-axis version follows with the next
        /// id.
        /// </summary>
        [ComVisible(true), DispId(17)]
        public virtual extern void SetXAxisMinMax(double Min, double Max);

        [ComVisible(true), DispId(18)]
        public virtual extern void SetYAxisMinMax(double Min, double Max);

        [ComVisible(true), DispId(19)]
        public virtual extern void SetXAxisLog(int IsLog);

        [ComVisible(true), DispId(20)]
        public virtual extern void SetYAxisLog(int IsLog);

        [ComVisible(true), DispId(21)]
        public virtual extern void SetXAxisAutoscale(int IsAutoscale);

        [ComVisible(true), DispId(22)]
        public virtual extern void SetYAxisAutoscale(int IsAutoscale);

        [ComVisible(true), DispId(23)]
        public virtual extern void SetXAxisMapping(int IsMapping, double MappingMin, double MappingMax);

        [ComVisible(true), DispId(24)]
        public virtual extern void SetYAxisMapping(int IsMapping, double MappingMin, double MappingMax);

        [ComVisible(true), DispId(25)]
        public virtual extern void SetXAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);

        [ComVisible(true), DispId(26)]
        public virtual extern void SetYAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);

        [ComVisible(true), DispId(27)]
        public virtual extern void SetXAxisTickMark(int TopTick, int BottomTick, int MajorTick, int MinorTick);

        [ComVisible(true), DispId(28)]
        public virtual extern void SetYAxisTickMark(int LeftTick, int RightTick, int MajorTick, int MinorTick);

        [ComVisible(true), DispId(29)]
        public virtual extern void SetXAxisTickLabel(int TopLabel, int BottomLabel);

        [ComVisible(true), DispId(30)]
        public virtual extern void SetYAxisTickLabel(int LeftLabel, int RightLabel);

        [ComVisible(true), DispId(31)]
        public virtual extern void SetXAxisGrid(int MajorGrid, int MinorGrid);

        [ComVisible(true), DispId(32)]
        public virtual extern void SetPlotParam(short PlotNumber, short LineStyle, short LineWidth, short PointStyle, short Interpolation, short FillBase);

        /// <summary>
        /// Uses the same OLE_COLOR uint convention as DGraphClass.SetPlotColor, but a different
        /// dispatch id.
        /// </summary>
        [ComVisible(true), DispId(33)]
        public virtual extern void SetPlotColor(short PlotNumber, [ComAliasName("stdole.OLE_COLOR")] uint LineColor, [ComAliasName("stdole.OLE_COLOR")] uint PointColor, [ComAliasName("stdole.OLE_COLOR")] uint FillColor);

        [ComVisible(true), DispId(34)]
        public virtual extern void SetYAxisGrid(int MajorGrid, int MinorGrid);

        [ComVisible(true), DispId(35)]
        public virtual extern void SetXAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);

        [ComVisible(true), DispId(36)]
        public virtual extern void SetYAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);

        /// <summary>
        /// The return is marshaled from a VARIANT_BOOL, where 0 means false and any non-zero value
        /// means true in .NET.
        /// </summary>
        [ComVisible(true), DispId(38)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        public virtual extern bool PrintXYGraph();

        /// <summary>
        /// Both data objects are marshaled as VARIANTs; the short plot number comes last.
        /// </summary>
        [ComVisible(true), DispId(39)]
        public virtual extern short AppendXY([MarshalAs(UnmanagedType.Struct)] object xData, [MarshalAs(UnmanagedType.Struct)] object yData, short PlotNo);

        /// <summary>
        /// Shares id 41 with DGraphClass.SetPlotColor's neighbour SaveImageToFile on the other
        /// class, and returns an int.
        /// </summary>
        [ComVisible(true), DispId(41)]
        public virtual extern int SaveImageToFile([MarshalAs(UnmanagedType.BStr)] string Filename);

        [ComVisible(true), DispId(-552)]
        public virtual extern void AboutBox();

        #endregion

        #region "Events"

        /// <summary>
        /// These are the events AxDXYGraph re-exposes. That wrapper receives them through its own
        /// connection-point sink, not through these declarations.
        /// </summary>
        public virtual extern event _DDXYGraphEvents_ClickEventHandler Click;

        public virtual extern event _DDXYGraphEvents_DblClickEventHandler DblClick;

        public virtual extern event _DDXYGraphEvents_KeyDownEventHandler KeyDown;

        public virtual extern event _DDXYGraphEvents_KeyPressEventHandler KeyPress;

        public virtual extern event _DDXYGraphEvents_KeyUpEventHandler KeyUp;

        public virtual extern event _DDXYGraphEvents_MouseDownEventHandler MouseDown;

        public virtual extern event _DDXYGraphEvents_MouseMoveEventHandler MouseMove;

        public virtual extern event _DDXYGraphEvents_MouseUpEventHandler MouseUp;

        public virtual extern event _DDXYGraphEvents_ReadyStateChangeEventHandler ReadyStateChange;

        #endregion
    }

    // Generated .NET wrapper class for Imported Type _DDIntenChart

    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DBGRAPHLib._DDIntenChartEvents\0\0"), ComVisible(true), ComImport(), Guid("5CB6BA73-F26A-11D2-BA6D-0080AD747B35"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class DIntenChartClass : _DDIntenChart, DIntenChart, _DDIntenChartEvents_Event
    {

        #region "Methods"

        /// <summary>
        /// The data object is marshaled as a VARIANT; the control's short result is returned.
        /// Method ids on this class start at 12.
        /// </summary>
        [ComVisible(true), DispId(12)]
        public virtual extern short AddPlane([MarshalAs(UnmanagedType.Struct)] object xyData);

        [ComVisible(true), DispId(13)]
        public virtual extern void ClearPlot();

        /// <summary>
        /// Both X and Y view-number setters are declared here, each taking an int.
        /// </summary>
        [ComVisible(true), DispId(14)]
        public virtual extern void SetXAxisViewNumber(int ViewNumber);

        [ComVisible(true), DispId(15)]
        public virtual extern void SetYAxisViewNumber(int ViewNumber);

        [ComVisible(true), DispId(16)]
        public virtual extern void SetXAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);

        [ComVisible(true), DispId(17)]
        public virtual extern void SetYAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);

        [ComVisible(true), DispId(18)]
        public virtual extern void SetXAxisTickMark(int TopTick, int BottomTick, int MajorTick, int MinorTick);

        [ComVisible(true), DispId(19)]
        public virtual extern void SetYAxisTickMark(int LeftTick, int RightTick, int MajorTick, int MinorTick);

        [ComVisible(true), DispId(20)]
        public virtual extern void SetXAxisTickLabel(int TopLabel, int BottomLabel);

        [ComVisible(true), DispId(21)]
        public virtual extern void SetYAxisTickLabel(int LeftLabel, int RightLabel);

        [ComVisible(true), DispId(22)]
        public virtual extern void SetXAxisGrid(int MajorGrid, int MinorGrid);

        [ComVisible(true), DispId(23)]
        public virtual extern void SetXAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);

        [ComVisible(true), DispId(24)]
        public virtual extern void SetYAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);

        /// <summary>
        /// Takes a short index and an OLE_COLOR uint. DeleteZAxisColor below takes only an index.
        /// </summary>
        [ComVisible(true), DispId(25)]
        public virtual extern void SetZAxisColor(short index, [ComAliasName("stdole.OLE_COLOR")] uint Color);

        [ComVisible(true), DispId(26)]
        public virtual extern void SetYAxisGrid(int MajorGrid, int MinorGrid);

        /// <summary>
        /// Takes a short colour index and has no return value.
        /// </summary>
        [ComVisible(true), DispId(27)]
        public virtual extern void DeleteZAxisColor(short ColorIndex);

        [ComVisible(true), DispId(-552)]
        public virtual extern void AboutBox();

        #endregion

        #region "Events"

        /// <summary>
        /// Declared extern and wired through the _DDIntenChartEvents source interface named in
        /// ComSourceInterfaces.
        /// </summary>
        public virtual extern event _DDIntenChartEvents_ClickEventHandler Click;

        public virtual extern event _DDIntenChartEvents_DblClickEventHandler DblClick;

        public virtual extern event _DDIntenChartEvents_KeyDownEventHandler KeyDown;

        public virtual extern event _DDIntenChartEvents_KeyPressEventHandler KeyPress;

        public virtual extern event _DDIntenChartEvents_KeyUpEventHandler KeyUp;

        public virtual extern event _DDIntenChartEvents_MouseDownEventHandler MouseDown;

        public virtual extern event _DDIntenChartEvents_MouseMoveEventHandler MouseMove;

        public virtual extern event _DDIntenChartEvents_MouseUpEventHandler MouseUp;

        public virtual extern event _DDIntenChartEvents_ReadyStateChangeEventHandler ReadyStateChange;

        #endregion
    }

    // Generated .NET wrapper class for Imported Type _DDIntenGraph

    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DBGRAPHLib._DDIntenGraphEvents\0\0"), ComVisible(true), ComImport(), Guid("97CEB1EE-E60B-11D2-BA6C-0080AD747B35"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class DIntenGraphClass : _DDIntenGraph, DIntenGraph, _DDIntenGraphEvents_Event
    {

        #region "Properties"

        /// <summary>
        /// The property block uses the same standard ids for back colour, caption and font as
        /// DXYGraphClass.
        /// </summary>
        [ComVisible(true), DispId(-501)]
        [ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint BackColor { get; set; }

        [ComVisible(true), DispId(-518)]
        public virtual extern string Caption { get; set; }

        [ComVisible(true), DispId(-512)]
        public virtual extern stdole.StdFont Font { get; set; }

        [ComVisible(true), DispId(1)]
        [ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint CaptionColor { get; set; }

        [ComVisible(true), DispId(2)]
        [ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint PlotAreaColor { get; set; }

        /// <summary>
        /// ZInterpolation and ZVisible are plain bools at ids 3 and 4.
        /// </summary>
        [ComVisible(true), DispId(3)]
        public virtual extern bool ZInterpolation { get; set; }

        [ComVisible(true), DispId(4)]
        public virtual extern bool ZVisible { get; set; }

        /// <summary>
        /// XAxis is a DSAxis, while YAxis and ZAxis are DAxis, so code that handles the X axis
        /// needs the other type.
        /// </summary>
        [ComVisible(true), DispId(5)]
        public virtual extern DSAxis XAxis { get; set; }

        [ComVisible(true), DispId(6)]
        public virtual extern DAxis YAxis { get; set; }

        [ComVisible(true), DispId(7)]
        public virtual extern DAxis ZAxis { get; set; }

        /// <summary>
        /// Returns a DColorMap COM object at id 8.
        /// </summary>
        [ComVisible(true), DispId(8)]
        public virtual extern DColorMap ColorMap { get; set; }

        /// <summary>
        /// Border takes id 27, so the method ids move from 26 straight to SaveImageToFile at 29.
        /// </summary>
        [ComVisible(true), DispId(27)]
        public virtual extern bool Border { get; set; }

        #endregion

        #region "Methods"

        [ComVisible(true), DispId(-550)]
        public virtual extern void Refresh();

        /// <summary>
        /// The data object is marshaled as a VARIANT, and the control's short result is returned.
        /// </summary>
        [ComVisible(true), DispId(9)]
        public virtual extern short PlotPlane([MarshalAs(UnmanagedType.Struct)] object xyData);

        [ComVisible(true), DispId(10)]
        public virtual extern void ClearPlot();

        [ComVisible(true), DispId(11)]
        public virtual extern void SetXAxisViewNumber(int ViewNumber);

        [ComVisible(true), DispId(12)]
        public virtual extern void SetYAxisViewNumber(int ViewNumber);

        [ComVisible(true), DispId(13)]
        public virtual extern void SetXAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);

        [ComVisible(true), DispId(14)]
        public virtual extern void SetYAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);

        [ComVisible(true), DispId(15)]
        public virtual extern void SetXAxisTickMark(int TopTick, int BottomTick, int MajorTick, int MinorTick);

        [ComVisible(true), DispId(16)]
        public virtual extern void SetYAxisTickMark(int LeftTick, int RightTick, int MajorTick, int MinorTick);

        [ComVisible(true), DispId(17)]
        public virtual extern void SetXAxisTickLabel(int TopLabel, int BottomLabel);

        [ComVisible(true), DispId(18)]
        public virtual extern void SetYAxisTickLabel(int LeftLabel, int RightLabel);

        [ComVisible(true), DispId(19)]
        public virtual extern void SetXAxisGrid(int MajorGrid, int MinorGrid);

        [ComVisible(true), DispId(20)]
        public virtual extern void SetXAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);

        [ComVisible(true), DispId(21)]
        public virtual extern void SetYAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);

        [ComVisible(true), DispId(22)]
        public virtual extern void SetYAxisGrid(int MajorGrid, int MinorGrid);

        /// <summary>
        /// Uses the same short index and OLE_COLOR uint pair as the chart class, under id 23.
        /// </summary>
        [ComVisible(true), DispId(23)]
        public virtual extern void SetZAxisColor(short index, [ComAliasName("stdole.OLE_COLOR")] uint Color);

        [ComVisible(true), DispId(24)]
        public virtual extern void DeleteZAxisColor(short ColorIndex);

        /// <summary>
        /// Takes an int flag, as the autoscale setters on DXYGraphClass do.
        /// </summary>
        [ComVisible(true), DispId(25)]
        public virtual extern void SetXAxisAutoscale(int IsAutoscale);

        [ComVisible(true), DispId(26)]
        public virtual extern void SexYAxisAutoscale(int IsAutoscale);

        /// <summary>
        /// Uses id 29 here, not the 41 used by the other two graph classes.
        /// </summary>
        [ComVisible(true), DispId(29)]
        public virtual extern int SaveImageToFile([MarshalAs(UnmanagedType.BStr)] string Filename);

        [ComVisible(true), DispId(-552)]
        public virtual extern void AboutBox();

        #endregion

        #region "Events"

        /// <summary>
        /// Declared extern and wired through the _DDIntenGraphEvents source interface.
        /// </summary>
        public virtual extern event _DDIntenGraphEvents_ClickEventHandler Click;

        public virtual extern event _DDIntenGraphEvents_DblClickEventHandler DblClick;

        public virtual extern event _DDIntenGraphEvents_KeyDownEventHandler KeyDown;

        public virtual extern event _DDIntenGraphEvents_KeyPressEventHandler KeyPress;

        public virtual extern event _DDIntenGraphEvents_KeyUpEventHandler KeyUp;

        public virtual extern event _DDIntenGraphEvents_MouseDownEventHandler MouseDown;

        public virtual extern event _DDIntenGraphEvents_MouseMoveEventHandler MouseMove;

        public virtual extern event _DDIntenGraphEvents_MouseUpEventHandler MouseUp;

        public virtual extern event _DDIntenGraphEvents_ReadyStateChangeEventHandler ReadyStateChange;

        #endregion

    }


}
