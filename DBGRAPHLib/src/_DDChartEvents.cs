/*
 * Describes the chart control's outgoing events and how .NET code subscribes to them. The control
 * calls the _DDChartEvents dispinterface by DispId. _DDChartEvents_Event exposes the same twelve
 * notifications as .NET events, each typed by a delegate here. The runtime routes every add and
 * remove to _DDChartEvents_EventProvider, which advises one sink helper per handler on the
 * connection point found with this interface's GUID.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DBGRAPHLib
{
  /// <summary>
  /// These delegates are hidden from COM: they only type the .NET events, and each parameter list
  /// matches the dispinterface method of the same name.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DDChartEvents_ClickEventHandler();

  [ComVisible(false)]
  public delegate void _DDChartEvents_DblClickEventHandler();

  /// <summary>
  /// KeyCode goes by reference, so a value the handler writes is seen by whoever raised the event;
  /// Shift is a plain copy.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DDChartEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

  [ComVisible(false)]
  public delegate void _DDChartEvents_KeyPressEventHandler(ref short KeyAscii);

  [ComVisible(false)]
  public delegate void _DDChartEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

  /// <summary>
  /// x and y are pixel positions, by their OLE_XPOS_PIXELS and OLE_YPOS_PIXELS aliases.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DDChartEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

  [ComVisible(false)]
  public delegate void _DDChartEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

  [ComVisible(false)]
  public delegate void _DDChartEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

  [ComVisible(false)]
  public delegate void _DDChartEvents_ReadyStateChangeEventHandler();

  [ComVisible(false)]
  public delegate void _DDChartEvents_LinkCloseEventHandler(short LinkNumber);

  [ComVisible(false)]
  public delegate void _DDChartEvents_LinkErrorEventHandler(short LinkNumber, short ErrNumber);

  [ComVisible(false)]
  public delegate void _DDChartEvents_LinkOpenEventHandler(short LinkNumber, short ErrNumber);

  /// <summary>
  /// The provider passes this GUID to FindConnectionPoint on the first add, so it must equal the
  /// IID of the control's source interface, or the lookup fails.
  /// </summary>
  [ComImport, 
   Guid("5CB6BA68-F26A-11D2-BA6D-0080AD747B35"), 
   InterfaceType(ComInterfaceType.InterfaceIsIDispatch), 
   TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface _DDChartEvents
  {
    /// <summary>
    /// -600 through -607 and -609 are the standard OLE stock-event dispatch IDs, which these events
    /// keep.
    /// </summary>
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

    // No file gives the DispIds of the DDE link events: 1 to 3 are chosen, unused by the other events.
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void LinkClose(short LinkNumber);

    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void LinkError(short LinkNumber, short ErrNumber);

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    void LinkOpen(short LinkNumber, short ErrNumber);
  }

  /// <summary>
  /// ComEventInterface makes the runtime send each add or remove on this interface to
  /// _DDChartEvents_EventProvider, built over the control object, rather than to the COM object
  /// itself.
  /// </summary>
  [ComEventInterface(typeof(_DDChartEvents), typeof(_DDChartEvents_EventProvider))]
  [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
  public interface _DDChartEvents_Event
  {
    /// <summary>
    /// Each event here has an accessor pair in the provider that stores the handler in its own
    /// sink-helper field, so adding an event means adding it there too.
    /// </summary>
    event _DDChartEvents_ClickEventHandler Click;
    event _DDChartEvents_DblClickEventHandler DblClick;
    event _DDChartEvents_KeyDownEventHandler KeyDown;
    event _DDChartEvents_KeyPressEventHandler KeyPress;
    event _DDChartEvents_KeyUpEventHandler KeyUp;
    event _DDChartEvents_MouseDownEventHandler MouseDown;
    event _DDChartEvents_MouseMoveEventHandler MouseMove;
    event _DDChartEvents_MouseUpEventHandler MouseUp;
    event _DDChartEvents_ReadyStateChangeEventHandler ReadyStateChange;
    event _DDChartEvents_LinkCloseEventHandler LinkClose;
    event _DDChartEvents_LinkErrorEventHandler LinkError;
    event _DDChartEvents_LinkOpenEventHandler LinkOpen;
  }
}
