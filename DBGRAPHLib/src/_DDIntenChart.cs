/*
 * Declares the late-bound COM dispatch interface of a chart control that takes xy data planes and
 * keeps indexed Z-axis colours, plus the combined DIntenChart interface that callers instantiate.
 * Calls go through IDispatch using each member's DispId. The numbers must therefore stay as the
 * control's type library defines them, while the order of declarations does not matter, as
 * SetYAxisGrid at 26 placed after SetZAxisColor at 25 shows.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DBGRAPHLib
{
  [ComImport, 
   Guid("5CB6BA71-F26A-11D2-BA6D-0080AD747B35"), 
   InterfaceType(ComInterfaceType.InterfaceIsIDispatch), 
   TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
  public interface _DDIntenChart
  {
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    short AddPlane([MarshalAs(UnmanagedType.Struct)] object xyData);

    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void ClearPlot();

    [DispId(14)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetXAxisViewNumber(int ViewNumber);

    [DispId(15)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisViewNumber(int ViewNumber);

    [DispId(16)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetXAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);

    [DispId(17)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);

    [DispId(18)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetXAxisTickMark(int TopTick, int BottomTick, int MajorTick, int MinorTick);

    [DispId(19)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisTickMark(int LeftTick, int RightTick, int MajorTick, int MinorTick);

    [DispId(20)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetXAxisTickLabel(int TopLabel, int BottomLabel);

    [DispId(21)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisTickLabel(int LeftLabel, int RightLabel);

    [DispId(22)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetXAxisGrid(int MajorGrid, int MinorGrid);

    [DispId(23)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetXAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);

    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);

    [DispId(25)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetZAxisColor(short index, [ComAliasName("stdole.OLE_COLOR")] uint Color);

    [DispId(26)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void SetYAxisGrid(int MajorGrid, int MinorGrid);

    [DispId(27)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void DeleteZAxisColor(short ColorIndex);

    /// <summary>
    /// -552 is the standard OLE DISPID for AboutBox.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void AboutBox();
  }

  /// <summary>
  /// Same GUID as _DDIntenChart. CoClass lets `new DIntenChart()` create a DIntenChartClass, and
  /// the inherited event interface adds .NET events to that same reference.
  /// </summary>
  [ComImport, 
   Guid("5CB6BA71-F26A-11D2-BA6D-0080AD747B35"), 
   CoClass(typeof(DIntenChartClass))]
  public interface DIntenChart : _DDIntenChart, _DDIntenChartEvents_Event
  {
  }
}
