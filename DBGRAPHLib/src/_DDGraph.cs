/*
 * Declares the late-bound COM dispatch interface of a graph control, plus a combined interface
 * that pairs it with the control's events. Every call goes through IDispatch using the DispId on
 * each member, so the numbers, not the order of declaration, decide which control method runs.
 * DGraph is the type callers use. Its CoClass attribute lets `new DGraph()` create a DGraphClass
 * object. Because DGraph inherits both _DDGraph and _DDGraphEvents_Event, one reference serves for
 * plotting calls and for attaching event handlers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DBGRAPHLib
{
  /// <summary>
  /// The GUID has to match the control's type library. FHidden keeps this raw interface out of
  /// object browsers, while DGraph, which carries no such flag, stays visible.
  /// </summary>
  [ComImport, 
   Guid("5CB6BA64-F26A-11D2-BA6D-0080AD747B35"), 
   InterfaceType(ComInterfaceType.InterfaceIsIDispatch), 
   TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
  public interface _DDGraph
  {
    /// <summary>
    /// -550 is the standard OLE DISPID for Refresh, so this binds to the control's stock refresh
    /// method rather than a custom member.
    /// </summary>
    [DispId(-550)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void Refresh();

    [DispId(15)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    short PlotGraph([MarshalAs(UnmanagedType.Struct)] object Data, short PlotNo);

    [DispId(16)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void ClearPlots();

    [DispId(17)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    short PlotGraphs([MarshalAs(UnmanagedType.Struct)] object Data, short PlotNum, [MarshalAs(UnmanagedType.Struct), Optional] object bInvertedOrder);

    [DispId(18)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetXAxisViewNumber(int ViewNumber);

    [DispId(19)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisMinMax(double Min, double Max);

    [DispId(20)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisLog(int IsLog);

    [DispId(21)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisMapping(int IsMapping, double MappingMin, double MappingMax);

    [DispId(22)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetXAxisTickSpacing(short TickMode, double MajorNumer, double MinorNumber, double BaseNember);

    [DispId(23)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);

    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetXAxisTickMark(int TopTick, int BottomTick, int MajorTick, int MinorTick);

    [DispId(25)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisTickMark(int LeftTick, int RightTick, int MajorTick, int MinorTick);

    [DispId(26)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetXAxisTickLabel(int TopLabel, int BottomLabel);

    [DispId(27)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisTickLabel(int LeftLabel, int RightLabel);

    [DispId(28)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetXAxisGrid(int MajorGrid, int MinorGrid);

    [DispId(29)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisGrid(int MajorGrid, int MinorGrid);

    [DispId(30)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetPlotParam(short PlotNumber, short LineStyle, short LineWidth, short PointStyle, short Interpolation, short FillBase);

    [DispId(31)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetPlotColor(short PlotNumber, [ComAliasName("stdole.OLE_COLOR")] uint LineColor, [ComAliasName("stdole.OLE_COLOR")] uint PointColor, [ComAliasName("stdole.OLE_COLOR")] uint FillColor);

    [DispId(32)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetXAxisAutoscale(int IsAutoscale);

    [DispId(33)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisAutoscale(int IsAutoscale);

    [DispId(34)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetXAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);

    [DispId(35)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);

    [DispId(36)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    int PrintEntireGraph([MarshalAs(UnmanagedType.BStr)] string Caption, short GridArrangement);

    [DispId(37)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    int PrintScreenGraph();

    [DispId(41)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    int SaveImageToFile([MarshalAs(UnmanagedType.BStr)] string Filename);

    /// <summary>
    /// -552 is the standard OLE DISPID for AboutBox.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void AboutBox();
  }

  /// <summary>
  /// Shares the GUID of _DDGraph, so a cast between the two succeeds. CoClass tells the compiler
  /// which class to construct when this interface is used with new.
  /// </summary>
  [ComImport, 
   Guid("5CB6BA64-F26A-11D2-BA6D-0080AD747B35"), 
   CoClass(typeof(DGraphClass))]
  public interface DGraph : _DDGraph, _DDGraphEvents_Event
  {
  }
}
