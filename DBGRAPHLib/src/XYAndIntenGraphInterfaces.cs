/*
 * Declares the dispatch interfaces through which .NET code drives two COM graph controls, an XY
 * graph and an intensity graph, with their event interfaces, the managed delegates for those
 * events, empty axis and plot interfaces and the enums of plotting options. Calls on _DDXYGraph
 * and _DDIntenGraph go through IDispatch::Invoke using each member's DispId. DXYGraph and
 * DIntenGraph join each dispatch interface with its event interface, so one reference both
 * configures a control and exposes its events. The CoClass attributes let new DXYGraph() and new
 * DIntenGraph() create the matching classes. Events run the other way: the control invokes the
 * event interface members by DispId, and the _Event interfaces hand them to .NET handlers typed by
 * the delegates.
 */
namespace DBGRAPHLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Because the interface is IDispatch-only, each member is reached by its DispId through
    /// Invoke, so member order and gaps in the numbering do not matter, but changing a DispId sends
    /// the call to a different member of the control.
    /// </summary>
    [ComImport()]
    [Guid("5CB6BA6B-F26A-11D2-BA6D-0080AD747B35")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DDXYGraph
    {
        
        /// <summary>
        /// The negative DispIds -501, -518 and -512 are the OLE stock ids for BackColor, Caption
        /// and Font. OLE_COLOR arrives as a uint in 0x00BBGGRR order; for example,
        /// (uint)ColorTranslator.ToOle(Color.Red) is 255.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { get; set; }
        
        [DispId(-518)]
        string Caption { get; set; }
        
        /// <summary>
        /// StdFont comes from the stdole interop assembly, so a project that uses this property
        /// needs a reference to it.
        /// </summary>
        [DispId(-512)]
        stdole.StdFont Font { get; set; }
        
        [DispId(1)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint CaptionColor { get; set; }
        
        [DispId(2)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint PlotAreaColor { get; set; }
        
        [DispId(3)]
        short PlotNum { get; set; }
        
        [DispId(4)]
        DAxis XAxis { get; set; }
        
        [DispId(5)]
        DAxis YAxis { get; set; }
        
        [DispId(6)]
        DPlot Plot1 { get; set; }
        
        [DispId(7)]
        DPlot Plot2 { get; set; }
        
        [DispId(8)]
        DPlot Plot3 { get; set; }
        
        [DispId(9)]
        DPlot Plot4 { get; set; }
        
        [DispId(10)]
        DPlot Plot5 { get; set; }
        
        [DispId(11)]
        DPlot Plot6 { get; set; }
        
        [DispId(12)]
        DPlot Plot7 { get; set; }
        
        [DispId(13)]
        DPlot Plot8 { get; set; }
        
        [DispId(37)]
        bool Border { get; set; }
        
        /// <summary>
        /// DispIds -550 here and -552 on AboutBox are the stock ids for Refresh and AboutBox.
        /// </summary>
        [DispId(-550)]
        void Refresh();
        
        /// <summary>
        /// The object is marshalled as a VARIANT, and a managed array such as double[] travels
        /// inside it as a SAFEARRAY, so the control receives the whole data set in one argument.
        /// The short result is the call's return value.
        /// </summary>
        [DispId(14)]
        short PlotXY([MarshalAs(UnmanagedType.Struct)] object xyData, short PlotNo);
        
        /// <summary>
        /// Unlike PlotXY, the X and Y values arrive as two separate VARIANTs, and no plot number is
        /// passed.
        /// </summary>
        [DispId(15)]
        short PlotXYs([MarshalAs(UnmanagedType.Struct)] object xData, [MarshalAs(UnmanagedType.Struct)] object yData);
        
        [DispId(16)]
        void ClearPlots();
        
        [DispId(17)]
        void SetXAxisMinMax(double Min, double Max);
        
        [DispId(18)]
        void SetYAxisMinMax(double Min, double Max);
        
        [DispId(19)]
        void SetXAxisLog(int IsLog);
        
        [DispId(20)]
        void SetYAxisLog(int IsLog);
        
        [DispId(21)]
        void SetXAxisAutoscale(int IsAutoscale);
        
        [DispId(22)]
        void SetYAxisAutoscale(int IsAutoscale);
        
        [DispId(23)]
        void SetXAxisMapping(int IsMapping, double MappingMin, double MappingMax);
        
        [DispId(24)]
        void SetYAxisMapping(int IsMapping, double MappingMin, double MappingMax);
        
        [DispId(25)]
        void SetXAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);
        
        [DispId(26)]
        void SetYAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);
        
        [DispId(27)]
        void SetXAxisTickMark(int TopTick, int BottomTick, int MajorTick, int MinorTick);
        
        [DispId(28)]
        void SetYAxisTickMark(int LeftTick, int RightTick, int MajorTick, int MinorTick);
        
        [DispId(29)]
        void SetXAxisTickLabel(int TopLabel, int BottomLabel);
        
        [DispId(30)]
        void SetYAxisTickLabel(int LeftLabel, int RightLabel);
        
        [DispId(31)]
        void SetXAxisGrid(int MajorGrid, int MinorGrid);
        
        [DispId(32)]
        void SetPlotParam(short PlotNumber, short LineStyle, short LineWidth, short PointStyle, short Interpolation, short FillBase);
        
        [DispId(33)]
        void SetPlotColor(short PlotNumber, [ComAliasName("stdole.OLE_COLOR")] uint LineColor, [ComAliasName("stdole.OLE_COLOR")] uint PointColor, [ComAliasName("stdole.OLE_COLOR")] uint FillColor);
        
        [DispId(34)]
        void SetYAxisGrid(int MajorGrid, int MinorGrid);
        
        [DispId(35)]
        void SetXAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);
        
        [DispId(36)]
        void SetYAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);
        
        /// <summary>
        /// VariantBool converts the control's VARIANT_BOOL result, where -1 means true and 0 means
        /// false, into a .NET bool.
        /// </summary>
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool PrintXYGraph();
        
        /// <summary>
        /// Takes the same separate X and Y VARIANTs as PlotXYs, plus a short plot number.
        /// </summary>
        [DispId(39)]
        short AppendXY([MarshalAs(UnmanagedType.Struct)] object xData, [MarshalAs(UnmanagedType.Struct)] object yData, short PlotNo);
        
        /// <summary>
        /// The int result is handed back unconverted, so the caller must interpret it.
        /// </summary>
        [DispId(41)]
        int SaveImageToFile([MarshalAs(UnmanagedType.BStr)] string Filename);
        
        [DispId(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// Shares the IID of _DDXYGraph, so a reference cast to DXYGraph uses the same dispatch
    /// interface. CoClass makes new DXYGraph() create DXYGraphClass, and inheriting
    /// _DDXYGraphEvents_Event puts the events on that same reference.
    /// </summary>
    [ComImport()]
    [Guid("5CB6BA6B-F26A-11D2-BA6D-0080AD747B35")]
    [CoClass(typeof(DXYGraphClass))]
    public interface DXYGraph : _DDXYGraph, _DDXYGraphEvents_Event
    {
    }
    
    /// <summary>
    /// The control calls these members as its event source, by DispId. The ids -600 to -607 and
    /// -609 are the stock event ids for click, key, mouse and ready-state events, so the DispIds
    /// and parameter lists here have to match what the control sends.
    /// </summary>
    [ComImport()]
    [Guid("5CB6BA6C-F26A-11D2-BA6D-0080AD747B35")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DDXYGraphEvents
    {
        
        [DispId(-600)]
        void Click();
        
        [DispId(-601)]
        void DblClick();
        
        /// <summary>
        /// KeyCode is passed by reference, so a value the handler assigns is written back into the
        /// control's argument when the handler returns. Shift is passed by value.
        /// </summary>
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        
        [DispId(-603)]
        void KeyPress(ref short KeyAscii);
        
        [DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// OLE_XPOS_PIXELS and OLE_YPOS_PIXELS are marshalled here as plain 32-bit int pixel
        /// coordinates.
        /// </summary>
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(-609)]
        void ReadyStateChange();
    }
    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM. Each one mirrors one _DDXYGraphEvents
    /// method, including its ref parameters, so a handler's signature matches the event it
    /// receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDXYGraphEvents_ClickEventHandler();
    
    [ComVisible(false)]
    public delegate void _DDXYGraphEvents_DblClickEventHandler();
    
    [ComVisible(false)]
    public delegate void _DDXYGraphEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    [ComVisible(false)]
    public delegate void _DDXYGraphEvents_KeyPressEventHandler(ref short KeyAscii);
    
    [ComVisible(false)]
    public delegate void _DDXYGraphEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    [ComVisible(false)]
    public delegate void _DDXYGraphEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    [ComVisible(false)]
    public delegate void _DDXYGraphEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    [ComVisible(false)]
    public delegate void _DDXYGraphEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    [ComVisible(false)]
    public delegate void _DDXYGraphEvents_ReadyStateChangeEventHandler();
    
    /// <summary>
    /// ComEventInterface ties these events to the source interface _DDXYGraphEvents and to
    /// _DDXYGraphEvents_EventProvider, which the runtime uses whenever a handler is added or
    /// removed.
    /// </summary>
    [ComEventInterface(typeof(_DDXYGraphEvents), typeof(_DDXYGraphEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DDXYGraphEvents_Event
    {
        
        event _DDXYGraphEvents_ClickEventHandler Click;
        
        event _DDXYGraphEvents_DblClickEventHandler DblClick;
        
        event _DDXYGraphEvents_KeyDownEventHandler KeyDown;
        
        event _DDXYGraphEvents_KeyPressEventHandler KeyPress;
        
        event _DDXYGraphEvents_KeyUpEventHandler KeyUp;
        
        event _DDXYGraphEvents_MouseDownEventHandler MouseDown;
        
        event _DDXYGraphEvents_MouseMoveEventHandler MouseMove;
        
        event _DDXYGraphEvents_MouseUpEventHandler MouseUp;
        
        event _DDXYGraphEvents_ReadyStateChangeEventHandler ReadyStateChange;
    }
    
    /// <summary>
    /// Follows the same dispatch rules as _DDXYGraph, but has no numbered plot properties. In their
    /// place it exposes a Z axis, a colour map and a single PlotPlane call.
    /// </summary>
    [ComImport()]
    [Guid("5CB6BA6E-F26A-11D2-BA6D-0080AD747B35")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DDIntenGraph
    {
        
        [DispId(-501)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { get; set; }
        
        [DispId(-518)]
        string Caption { get; set; }
        
        [DispId(-512)]
        stdole.StdFont Font { get; set; }
        
        [DispId(1)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint CaptionColor { get; set; }
        
        [DispId(2)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint PlotAreaColor { get; set; }
        
        [DispId(3)]
        bool ZInterpolation { get; set; }
        
        [DispId(4)]
        bool ZVisible { get; set; }
        
        /// <summary>
        /// The X axis is typed DSAxis, while the Y and Z axes use DAxis, so the X axis object is
        /// reached through a different interface from the other two.
        /// </summary>
        [DispId(5)]
        DSAxis XAxis { get; set; }
        
        [DispId(6)]
        DAxis YAxis { get; set; }
        
        [DispId(7)]
        DAxis ZAxis { get; set; }
        
        /// <summary>
        /// Returns the DColorMap declared alongside DColorMapClass, whose indexed UserMark is read
        /// and written through get_UserMark and set_UserMark.
        /// </summary>
        [DispId(8)]
        DColorMap ColorMap { get; set; }
        
        [DispId(27)]
        bool Border { get; set; }
        
        [DispId(-550)]
        void Refresh();
        
        /// <summary>
        /// The whole plane comes in as one VARIANT; a two-dimensional managed array, for example,
        /// travels inside it as a SAFEARRAY.
        /// </summary>
        [DispId(9)]
        short PlotPlane([MarshalAs(UnmanagedType.Struct)] object xyData);
        
        [DispId(10)]
        void ClearPlot();
        
        [DispId(11)]
        void SetXAxisViewNumber(int ViewNumber);
        
        [DispId(12)]
        void SetYAxisViewNumber(int ViewNumber);
        
        [DispId(13)]
        void SetXAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);
        
        [DispId(14)]
        void SetYAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);
        
        [DispId(15)]
        void SetXAxisTickMark(int TopTick, int BottomTick, int MajorTick, int MinorTick);
        
        [DispId(16)]
        void SetYAxisTickMark(int LeftTick, int RightTick, int MajorTick, int MinorTick);
        
        [DispId(17)]
        void SetXAxisTickLabel(int TopLabel, int BottomLabel);
        
        [DispId(18)]
        void SetYAxisTickLabel(int LeftLabel, int RightLabel);
        
        [DispId(19)]
        void SetXAxisGrid(int MajorGrid, int MinorGrid);
        
        [DispId(20)]
        void SetXAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);
        
        [DispId(21)]
        void SetYAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);
        
        [DispId(22)]
        void SetYAxisGrid(int MajorGrid, int MinorGrid);
        
        /// <summary>
        /// Z axis colours are set and removed by a short index, and Color is an OLE_COLOR uint like
        /// the other colour arguments.
        /// </summary>
        [DispId(23)]
        void SetZAxisColor(short index, [ComAliasName("stdole.OLE_COLOR")] uint Color);
        
        [DispId(24)]
        void DeleteZAxisColor(short ColorIndex);
        
        [DispId(25)]
        void SetXAxisAutoscale(int IsAutoscale);
        
        [DispId(26)]
        void SexYAxisAutoscale(int IsAutoscale);
        
        [DispId(29)]
        int SaveImageToFile([MarshalAs(UnmanagedType.BStr)] string Filename);
        
        [DispId(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// Pairs _DDIntenGraph with its event interface under the same IID. CoClass makes new
    /// DIntenGraph() create DIntenGraphClass.
    /// </summary>
    [ComImport()]
    [Guid("5CB6BA6E-F26A-11D2-BA6D-0080AD747B35")]
    [CoClass(typeof(DIntenGraphClass))]
    public interface DIntenGraph : _DDIntenGraph, _DDIntenGraphEvents_Event
    {
    }
    
    /// <summary>
    /// Uses the same stock event DispIds and signatures as _DDXYGraphEvents, but is a separate type
    /// with its own IID, so each control's events bind to their own source interface.
    /// </summary>
    [ComImport()]
    [Guid("5CB6BA6F-F26A-11D2-BA6D-0080AD747B35")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DDIntenGraphEvents
    {
        
        [DispId(-600)]
        void Click();
        
        [DispId(-601)]
        void DblClick();
        
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        
        [DispId(-603)]
        void KeyPress(ref short KeyAscii);
        
        [DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(-609)]
        void ReadyStateChange();
    }
    /// <summary>
    /// These managed-only mirrors of the _DDIntenGraphEvents methods differ from the XY delegates
    /// only in type. One handler method can therefore serve both controls, but it must be wrapped
    /// in the right delegate type for each.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDIntenGraphEvents_ClickEventHandler();
    
    [ComVisible(false)]
    public delegate void _DDIntenGraphEvents_DblClickEventHandler();
    
    [ComVisible(false)]
    public delegate void _DDIntenGraphEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    [ComVisible(false)]
    public delegate void _DDIntenGraphEvents_KeyPressEventHandler(ref short KeyAscii);
    
    [ComVisible(false)]
    public delegate void _DDIntenGraphEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    [ComVisible(false)]
    public delegate void _DDIntenGraphEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    [ComVisible(false)]
    public delegate void _DDIntenGraphEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    [ComVisible(false)]
    public delegate void _DDIntenGraphEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    [ComVisible(false)]
    public delegate void _DDIntenGraphEvents_ReadyStateChangeEventHandler();
    
    /// <summary>
    /// Routes handler add and remove through _DDIntenGraphEvents_EventProvider for the source
    /// interface _DDIntenGraphEvents. FHidden flags the interface as hidden from type browsers.
    /// </summary>
    [ComEventInterface(typeof(_DDIntenGraphEvents), typeof(_DDIntenGraphEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DDIntenGraphEvents_Event
    {
        
        event _DDIntenGraphEvents_ClickEventHandler Click;
        
        event _DDIntenGraphEvents_DblClickEventHandler DblClick;
        
        event _DDIntenGraphEvents_KeyDownEventHandler KeyDown;
        
        event _DDIntenGraphEvents_KeyPressEventHandler KeyPress;
        
        event _DDIntenGraphEvents_KeyUpEventHandler KeyUp;
        
        event _DDIntenGraphEvents_MouseDownEventHandler MouseDown;
        
        event _DDIntenGraphEvents_MouseMoveEventHandler MouseMove;
        
        event _DDIntenGraphEvents_MouseUpEventHandler MouseUp;
        
        event _DDIntenGraphEvents_ReadyStateChangeEventHandler ReadyStateChange;
    }
    
    // The axis and plot objects of the graph properties; nothing here calls a member of theirs.
    // No file gives their interface ids: 5CB6BA74 to 5CB6BA76 are chosen, unused by the others.
    [ComImport()]
    [Guid("5CB6BA74-F26A-11D2-BA6D-0080AD747B35")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DAxis
    {
    }
    
    /// <summary>
    /// Since DSAxis, DAxis and DPlot declare no members, code holding one of them can call into it
    /// only late-bound, for example through dynamic.
    /// </summary>
    [ComImport()]
    [Guid("5CB6BA75-F26A-11D2-BA6D-0080AD747B35")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DSAxis
    {
    }
    
    [ComImport()]
    [Guid("5CB6BA76-F26A-11D2-BA6D-0080AD747B35")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DPlot
    {
    }
    
    /// <summary>
    /// The enum values are explicit ints, while the methods above take short arguments, so passing
    /// one needs a cast; for example, (short)enumLineStyle.dbDash is 1.
    /// </summary>
    public enum enumLineStyle
    {
        
        dbSolid = 0,
        
        dbDash = 1,
        
        dbDot = 2,
    }
    
    public enum enumPointStyle
    {
        
        dbNone = 0,
        
        dbEmptySquare = 1,
        
        dbSolidSquare = 2,
        
        dbEmptyDiamond = 3,
        
        dbSolidDiamond = 4,
        
        dbEmptyCircle = 5,
        
        dbSolidCircle = 6,
        
        dbX = 7,
        
        dbCross = 8,
    }
    
    /// <summary>
    /// (short)enumInterp.dbYX is 2, and default(enumInterp) is dbDirectConnect.
    /// </summary>
    public enum enumInterp
    {
        
        dbDirectConnect = 0,
        
        dbXY = 1,
        
        dbYX = 2,
    }
    
    public enum enumFillBase
    {
        
        dbNoneFill = 0,
        
        dbToZero = 1,
        
        dbToNegativeInfinity = 2,
        
        dbToPositiveInfinity = 3,
    }
    
    /// <summary>
    /// There are only two named members, but C# still accepts other values: (enumPlotMode)2
    /// compiles and produces an unnamed value.
    /// </summary>
    public enum enumPlotMode
    {
        
        dbOverlaid = 0,
        
        dbStacked = 1,
    }
    
    public enum enumSpacing
    {
        
        dbAuto = 0,
        
        dbDivide = 1,
        
        dbByUnit = 2,
    }
    
    public enum enumUpdateMode
    {
        
        /// <summary>
        /// Each enum starts at 0, so an uninitialised field of any of these types holds its first
        /// member, here dbStrip.
        /// </summary>
        dbStrip = 0,
        
        dbScope = 1,
        
        dbSweep = 2,
    }
}
