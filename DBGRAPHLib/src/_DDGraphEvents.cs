/*
 * Describes the events a graph control raises and exposes them as ordinary .NET events.
 * _DDGraphEvents is the COM source interface, using the standard OLE DISPIDs from -600 to -609 for
 * click, key, mouse and ready-state notices. _DDGraphEvents_Event recasts each of those methods as
 * a .NET event, typed by one of the delegates declared above it. ComEventInterface ties the two
 * together through _DDGraphEvents_EventProvider, which the runtime uses whenever a handler is
 * added or removed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DBGRAPHLib
{
  /// <summary>
  /// ComVisible(false) keeps these delegate types out of any COM export; they serve only .NET
  /// subscribers.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DDGraphEvents_ClickEventHandler();

  [ComVisible(false)]
  public delegate void _DDGraphEvents_DblClickEventHandler();

  /// <summary>
  /// KeyCode is passed by reference, so if a handler assigns it, the new value goes back to the
  /// control after the handler returns.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DDGraphEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

  [ComVisible(false)]
  public delegate void _DDGraphEvents_KeyPressEventHandler(ref short KeyAscii);

  [ComVisible(false)]
  public delegate void _DDGraphEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

  /// <summary>
  /// x and y carry the OLE pixel-position aliases, so they are measured in pixels rather than twips
  /// or HIMETRIC.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DDGraphEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

  [ComVisible(false)]
  public delegate void _DDGraphEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

  [ComVisible(false)]
  public delegate void _DDGraphEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

  [ComVisible(false)]
  public delegate void _DDGraphEvents_ReadyStateChangeEventHandler();

  /// <summary>
  /// The GUID identifies the source interface the control fires through. Each method's DispId must
  /// match the one the control raises, or the matching event never arrives.
  /// </summary>
  [ComImport, 
   Guid("5CB6BA65-F26A-11D2-BA6D-0080AD747B35"), 
   InterfaceType(ComInterfaceType.InterfaceIsIDispatch), 
   TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface _DDGraphEvents
  {
    [DispId(-600)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void Click();

    [DispId(-601)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void DblClick();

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
  /// Hidden from type browsers and not COM-visible. DGraph inherits it, so handlers are attached on
  /// the same object used for plotting.
  /// </summary>
  [ComEventInterface(typeof(_DDGraphEvents), typeof(_DDGraphEvents_EventProvider))]
  [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
  public interface _DDGraphEvents_Event
  {
    event _DDGraphEvents_ClickEventHandler Click;
    event _DDGraphEvents_DblClickEventHandler DblClick;
    event _DDGraphEvents_KeyDownEventHandler KeyDown;
    event _DDGraphEvents_KeyPressEventHandler KeyPress;
    event _DDGraphEvents_KeyUpEventHandler KeyUp;
    event _DDGraphEvents_MouseDownEventHandler MouseDown;
    event _DDGraphEvents_MouseMoveEventHandler MouseMove;
    event _DDGraphEvents_MouseUpEventHandler MouseUp;
    event _DDGraphEvents_ReadyStateChangeEventHandler ReadyStateChange;
  }
}
