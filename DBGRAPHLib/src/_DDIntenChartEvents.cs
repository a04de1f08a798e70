/*
 * Defines the chart control's COM source interface and its .NET event view, linked by
 * ComEventInterface through _DDIntenChartEvents_EventProvider. The source methods carry the
 * standard OLE DISPIDs for click, key, mouse and ready-state events. Each event on
 * _DDIntenChartEvents_Event is typed by a delegate: the Click delegate is declared here, and the
 * others each sit in their own file.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DBGRAPHLib
{
  /// <summary>
  /// Not visible to COM; used only to type the Click event below.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DDIntenChartEvents_ClickEventHandler();

  [ComImport, 
   Guid("5CB6BA72-F26A-11D2-BA6D-0080AD747B35"), 
   InterfaceType(ComInterfaceType.InterfaceIsIDispatch), 
   TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface _DDIntenChartEvents
  {
    [DispId(-600)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void Click();

    [DispId(-601)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void DblClick();

    /// <summary>
    /// KeyCode is passed by reference, so a handler's new value goes back to the control.
    /// </summary>
    [DispId(-602)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void KeyDown(ref short KeyCode, short Shift);

    [DispId(-603)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void KeyPress(ref short KeyAscii);

    [DispId(-604)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void KeyUp(ref short KeyCode, short Shift);

    [DispId(-605)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [DispId(-606)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [DispId(-607)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [DispId(-609)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void ReadyStateChange();
  }

  /// <summary>
  /// Hidden and not COM-visible. DIntenChart inherits it, so handlers attach on the chart object
  /// itself.
  /// </summary>
  [ComEventInterface(typeof(_DDIntenChartEvents), typeof(_DDIntenChartEvents_EventProvider))]
  [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
  public interface _DDIntenChartEvents_Event
  {
    event _DDIntenChartEvents_ClickEventHandler Click;
    event _DDIntenChartEvents_DblClickEventHandler DblClick;
    event _DDIntenChartEvents_KeyDownEventHandler KeyDown;
    event _DDIntenChartEvents_KeyPressEventHandler KeyPress;
    event _DDIntenChartEvents_KeyUpEventHandler KeyUp;
    event _DDIntenChartEvents_MouseDownEventHandler MouseDown;
    event _DDIntenChartEvents_MouseMoveEventHandler MouseMove;
    event _DDIntenChartEvents_MouseUpEventHandler MouseUp;
    event _DDIntenChartEvents_ReadyStateChangeEventHandler ReadyStateChange;
  }
}
