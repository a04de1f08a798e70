/*
 * Wraps a COM graphing control for Windows Forms. AxDIntenGraph derives from AxHost, obtains the
 * control's dispatch interface in AttachInterfaces and forwards its properties and methods to that
 * interface; BackColor and Font fall back to the base values, and every other member throws
 * InvalidActiveXStateException while no interface is attached. Events flow the other way:
 * CreateSink registers an AxDIntenGraphEventMulticaster as a connection-point sink, and each sink
 * method builds an argument object and calls the wrapper's matching internal Raise method, which
 * invokes the handlers subscribed through the public events. For the three key events the
 * multicaster copies the key value back into the control's ref parameter after handlers return, so
 * handlers can alter the key. AxHost itself calls AttachInterfaces, CreateSink and DetachSink as
 * the hosted control is created and torn down, so ocx and cookie are only set after that point.
 */
namespace AxDBGRAPHLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    #region Events support
    /// <summary>
    /// _DDIntenGraphEvents_KeyDownEvent
    /// </summary>
    public class _DDIntenGraphEvents_KeyDownEvent
    {
        /// <summary>
        /// keyCode
        /// </summary>
        public short keyCode;

        /// <summary>
        /// shift
        /// </summary>
        public short shift;

        /// <summary>
        /// _DDIntenGraphEvents_KeyDownEvent
        /// </summary>
        /// <param name="keyCode">keyCode</param>
        /// <param name="shift">shift</param>
        public _DDIntenGraphEvents_KeyDownEvent(short keyCode, short shift)
        {
            // Public, writable fields let handlers change the key code:
            // AxDIntenGraphEventMulticaster.KeyDown reads keyCode back after every handler has run
            // and returns it to the control through its ref parameter.
            this.keyCode = keyCode;
            // shift is only informational; the multicaster passes it in by value and never reads
            // it back, so a handler that assigns shift has no effect on the control.
            this.shift = shift;
        }
    }

    /// <summary>
    /// _DDIntenGraphEvents_KeyPressEvent
    /// </summary>
    public class _DDIntenGraphEvents_KeyPressEvent
    {
        /// <summary>
        /// keyAscii
        /// </summary>
        public short keyAscii;

        /// <summary>
        /// _DDIntenGraphEvents_KeyPressEvent
        /// </summary>
        /// <param name="keyAscii">keyAscii</param>
        public _DDIntenGraphEvents_KeyPressEvent(short keyAscii)
        {
            // keyAscii is read back by AxDIntenGraphEventMulticaster.KeyPress after the handlers
            // run. For example, if the control reports 97 and a handler sets e.keyAscii to 0, the
            // multicaster writes 0 into the control's ref parameter.
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    /// _DDIntenGraphEvents_KeyUpEvent
    /// </summary>
    public class _DDIntenGraphEvents_KeyUpEvent
    {
        /// <summary>
        /// keyCode
        /// </summary>
        public short keyCode;

        /// <summary>
        /// shift
        /// </summary>
        public short shift;

        /// <summary>
        /// _DDIntenGraphEvents_KeyUpEvent
        /// </summary>
        /// <param name="keyCode">keyCode</param>
        /// <param name="shift">shift</param>
        public _DDIntenGraphEvents_KeyUpEvent(short keyCode, short shift)
        {
            // Same round trip as the key-down arguments: AxDIntenGraphEventMulticaster.KeyUp
            // copies keyCode back to the control once all handlers have returned.
            this.keyCode = keyCode;
            // shift arrives by value and is not copied back, so changing it inside a handler is
            // lost when the event returns.
            this.shift = shift;
        }
    }

    /// <summary>
    /// _DDIntenGraphEvents_MouseDownEvent
    /// </summary>
    public class _DDIntenGraphEvents_MouseDownEvent
    {

        /// <summary>
        /// button
        /// </summary>
        public short button;

        /// <summary>
        /// shift
        /// </summary>
        public short shift;

        /// <summary>
        /// x
        /// </summary>
        public int x;

        /// <summary>
        /// y
        /// </summary>
        public int y;

        /// <summary>
        /// _DDIntenGraphEvents_MouseDownEvent
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public _DDIntenGraphEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            // The mouse arguments are one-way: MouseDown on the multicaster has no ref parameters
            // and never reads this object again, so a handler that edits button, shift, x or y
            // changes nothing in the control. The coordinates are stored exactly as the control
            // supplied them, with no conversion in this code.
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// _DDIntenGraphEvents_MouseMoveEvent
    /// </summary>
    public class _DDIntenGraphEvents_MouseMoveEvent
    {

        /// <summary>
        /// button
        /// </summary>
        public short button;

        /// <summary>
        /// shift
        /// </summary>
        public short shift;

        /// <summary>
        /// x
        /// </summary>
        public int x;

        /// <summary>
        /// y
        /// </summary>
        public int y;

        /// <summary>
        /// _DDIntenGraphEvents_MouseMoveEvent
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public _DDIntenGraphEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            // A new instance is allocated for every MouseMove callback from the control, so
            // handlers must not keep a reference expecting it to track later moves; as with the
            // other mouse arguments, nothing is copied back.
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// _DDIntenGraphEvents_MouseUpEvent
    /// </summary>
    public class _DDIntenGraphEvents_MouseUpEvent
    {

        /// <summary>
        /// button
        /// </summary>
        public short button;

        /// <summary>
        /// shift
        /// </summary>
        public short shift;

        /// <summary>
        /// x
        /// </summary>
        public int x;

        /// <summary>
        /// y
        /// </summary>
        public int y;

        /// <summary>
        /// _DDIntenGraphEvents_MouseUpEvent
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public _DDIntenGraphEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            // Filled once per MouseUp callback and discarded afterward; the values are exactly
            // those the control passed, and edits by handlers do not reach the control.
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// _DDIntenGraphEvents_KeyDownEventHandler
    /// </summary>
    public delegate void _DDIntenGraphEvents_KeyDownEventHandler(object sender, _DDIntenGraphEvents_KeyDownEvent e);

    /// <summary>
    /// _DDIntenGraphEvents_KeyPressEventHandler
    /// </summary>
    public delegate void _DDIntenGraphEvents_KeyPressEventHandler(object sender, _DDIntenGraphEvents_KeyPressEvent e);

    /// <summary>
    /// _DDIntenGraphEvents_KeyUpEventHandler
    /// </summary>
    public delegate void _DDIntenGraphEvents_KeyUpEventHandler(object sender, _DDIntenGraphEvents_KeyUpEvent e);

    /// <summary>
    /// _DDIntenGraphEvents_MouseDownEventHandler
    /// </summary>
    public delegate void _DDIntenGraphEvents_MouseDownEventHandler(object sender, _DDIntenGraphEvents_MouseDownEvent e);

    /// <summary>
    /// _DDIntenGraphEvents_MouseMoveEventHandler
    /// </summary>
    public delegate void _DDIntenGraphEvents_MouseMoveEventHandler(object sender, _DDIntenGraphEvents_MouseMoveEvent e);

    /// <summary>
    /// _DDIntenGraphEvents_MouseUpEventHandler
    /// </summary>
    public delegate void _DDIntenGraphEvents_MouseUpEventHandler(object sender, _DDIntenGraphEvents_MouseUpEvent e);
    #endregion

    /// <summary>
    /// _DDIntenGraphEvents_Event
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxDIntenGraphEventMulticaster : DBGRAPHLib._DDIntenGraphEvents
    {

        /// <summary>
        /// DIntenGraph
        /// </summary>
        private AxDIntenGraph parent;

        /// <summary>
        /// AxDIntenGraphEventMulticaster
        /// </summary>
        /// <param name="parent">parent</param>
        public AxDIntenGraphEventMulticaster(AxDIntenGraph parent)
        {
            // The sink is handed to the control's connection point in AxDIntenGraph.CreateSink,
            // and every callback forwards to this parent, so parent must be the live wrapper.
            // ClassInterfaceType.None on the class makes COM see only the implemented event
            // interface, not a generated class interface.
            this.parent = parent;
        }

        /// <summary>
        /// Click
        /// </summary>
        public virtual void Click()
        {
            // A fresh EventArgs carries no data; the sender passed to handlers is the wrapper, not
            // this sink, so subscribers can cast sender to AxDIntenGraph.
            EventArgs e = new EventArgs();
            // RaiseOnClickEvent does nothing when no handler is subscribed, so an unsubscribed
            // click costs only this allocation.
            parent.RaiseOnClickEvent(parent, e);
        }

        /// <summary>
        /// DblClick
        /// </summary>
        public virtual void DblClick()
        {
            // Same forwarding as Click, reaching the wrapper's DblClick event through
            // RaiseOnDblClick with the wrapper as sender.
            EventArgs e = new EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// KeyDown
        /// </summary>
        /// <param name="keyCode">keyCode</param>
        /// <param name="shift">shift</param>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            // Wraps the control's ref key code in a mutable object. Trace: the control reports
            // keyCode 65 and shift 1, a handler sets e.keyCode to 0, and the following lines hand
            // 0 back to the control; shift is a by-value parameter and cannot be returned.
            _DDIntenGraphEvents_KeyDownEvent e = new _DDIntenGraphEvents_KeyDownEvent(keyCode, shift);
            // Handlers run synchronously here, so every handler has finished before the key code
            // is read back on the next line.
            parent.RaiseOnKeyDownEvent(parent, e);
            // This assignment is what makes handler changes visible to the control; without it the
            // ref parameter would keep its original value whatever the handlers did.
            keyCode = e.keyCode;
        }

        /// <summary>
        /// KeyPress
        /// </summary>
        /// <param name="keyAscii">keyAscii</param>
        public virtual void KeyPress(ref short keyAscii)
        {
            // Same round trip for KeyPress: the single ref value is wrapped, handlers may
            // overwrite it, and the result is copied back below.
            _DDIntenGraphEvents_KeyPressEvent e = new _DDIntenGraphEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            // Copying back is required for handler edits to reach the control; if no handler is
            // subscribed the original value is written back unchanged.
            keyAscii = e.keyAscii;
        }

        /// <summary>
        /// KeyUp
        /// </summary>
        /// <param name="keyCode">keyCode</param>
        /// <param name="shift">shift</param>
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            // KeyUp mirrors KeyDown: keyCode round-trips through the argument object, shift only
            // goes in.
            _DDIntenGraphEvents_KeyUpEvent e = new _DDIntenGraphEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            // Returns the possibly changed key code to the control through the ref parameter.
            keyCode = e.keyCode;
        }

        /// <summary>
        /// MouseDown
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            // Mouse callbacks take all arguments by value, so unlike the key callbacks nothing is
            // read back after the handlers run.
            _DDIntenGraphEvents_MouseDownEvent e = new _DDIntenGraphEvents_MouseDownEvent(button, shift, x, y);
            // Forwards with the wrapper as sender; the parent's raise method skips the call
            // entirely when no handler is attached.
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        /// <summary>
        /// MouseMove
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            // Called for each mouse movement the control reports, allocating one argument object
            // per call.
            _DDIntenGraphEvents_MouseMoveEvent e = new _DDIntenGraphEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        /// <summary>
        /// MouseUp
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            // Builds the argument object from the control's values and forwards it; handler edits
            // are not returned.
            _DDIntenGraphEvents_MouseUpEvent e = new _DDIntenGraphEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// ReadyStateChange
        /// </summary>
        public virtual void ReadyStateChange()
        {
            // Carries no data from the control; subscribers only learn that the ready state
            // changed and must query the control for details.
            EventArgs e = new EventArgs();
            parent.RaiseOnReadyStateChange(parent, e);
        }
    }

    /// <summary>
    /// AxDIntenGraph
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{97ceb1ee-e60b-11d2-ba6c-0080ad747b35}")]
    public class AxDIntenGraph : AxHost
    {
        /// <summary>
        /// DIntenGraph
        /// </summary>
        private DBGRAPHLib._DDIntenGraph ocx;

        /// <summary>
        /// eventMulticaster
        /// </summary>
        private AxDIntenGraphEventMulticaster eventMulticaster;

        /// <summary>
        /// cookie
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Click handlers
        /// </summary>
        private EventHandler onClick;

        /// <summary>
        /// DblClick handlers
        /// </summary>
        private EventHandler onDblClick;

        /// <summary>
        /// KeyDown handlers
        /// </summary>
        private _DDIntenGraphEvents_KeyDownEventHandler onKeyDown;

        /// <summary>
        /// KeyPress handlers
        /// </summary>
        private _DDIntenGraphEvents_KeyPressEventHandler onKeyPress;

        /// <summary>
        /// KeyUp handlers
        /// </summary>
        private _DDIntenGraphEvents_KeyUpEventHandler onKeyUp;

        /// <summary>
        /// MouseDown handlers
        /// </summary>
        private _DDIntenGraphEvents_MouseDownEventHandler onMouseDown;

        /// <summary>
        /// MouseMove handlers
        /// </summary>
        private _DDIntenGraphEvents_MouseMoveEventHandler onMouseMove;

        /// <summary>
        /// MouseUp handlers
        /// </summary>
        private _DDIntenGraphEvents_MouseUpEventHandler onMouseUp;

        /// <summary>
        /// ReadyStateChange handlers
        /// </summary>
        private EventHandler onReadyStateChange;

        /// <summary>
        /// AxDIntenGraph
        /// </summary>
        public AxDIntenGraph() :
            base("97ceb1ee-e60b-11d2-ba6c-0080ad747b35")
        {
            // Passes the class id string to AxHost, which uses it to create the hosted control; it
            // is the same value as the ClsidAttribute above. SetAboutBoxDelegate registers
            // AboutBox so AxHost's about-box request reaches the control, and AboutBox throws if
            // the interface is not yet attached.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// BackColor
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(-501)]
        public override System.Drawing.Color BackColor
        {
            get
            {
                // Reads the control's color only when the interface is attached and PropsValid
                // reports the properties usable; otherwise the value stored in the base class is
                // returned, so the designer sees a color before the control exists.
                // GetColorFromOleColor converts the control's OLE color to a System.Drawing.Color.
                return this.ocx != null && this.PropsValid() ? GetColorFromOleColor(ocx.BackColor) : base.BackColor;
            }
            set
            {
                // Storing in the base first keeps the value when the control is not attached, and
                // the getter's fallback then returns it; when attached, the color is also pushed
                // to the control.
                base.BackColor = value;
                // Without this check a color set before attachment would throw; instead it is held
                // in the base class only.
                if (this.ocx != null)
                    this.ocx.BackColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Caption
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-518)]
        public virtual string Caption
        {
            get
            {
                // Unlike BackColor and Font, Caption has no base-class fallback, so reading it
                // before AttachInterfaces has set ocx raises InvalidActiveXStateException naming
                // the property and the get access.
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.Caption;
            }
            set
            {
                // Setting the caption before the control is attached throws rather than caching
                // the value.
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Caption = value;
            }
        }

        /// <summary>
        /// Font
        /// </summary>
        [Browsable(true)]
        [DispId(-512)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdFont")]
        public override System.Drawing.Font Font
        {
            get
            {
                // Same fallback as BackColor: the control's font is converted from its COM font
                // object only when attached and PropsValid is true, otherwise the base font is
                // returned.
                return this.ocx != null && this.PropsValid() ? GetFontFromIFont(ocx.Font) : base.Font;
            }
            set
            {
                // The base font is set first so the value survives while no control is attached;
                // when attached, GetIFontFromFont converts it and the result is cast to
                // stdole.StdFont, which the control's property expects.
                base.Font = value;
                if (this.ocx != null)
                    this.ocx.Font = (stdole.StdFont)GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// CaptionColor
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color CaptionColor
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CaptionColor", AxHost.ActiveXInvokeKind.PropertyGet);
                // The control stores this color in OLE form; GetColorFromOleColor converts it for
                // the caller, and the getter throws when no interface is attached.
                return GetColorFromOleColor(this.ocx.CaptionColor);
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CaptionColor", AxHost.ActiveXInvokeKind.PropertySet);
                // GetOleColorFromColor converts the color to the control's OLE representation
                // before it is set.
                this.ocx.CaptionColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// PlotAreaColor
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual System.Drawing.Color PlotAreaColor
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PlotAreaColor", AxHost.ActiveXInvokeKind.PropertyGet);
                // Same conversion as CaptionColor, applied to the plot area color; no fallback
                // exists when the control is not attached.
                return GetColorFromOleColor(this.ocx.PlotAreaColor);
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PlotAreaColor", AxHost.ActiveXInvokeKind.PropertySet);
                // Converted to OLE form before being handed to the control.
                this.ocx.PlotAreaColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// ZInterpolation
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ZInterpolation
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ZInterpolation", AxHost.ActiveXInvokeKind.PropertyGet);
                // Passed straight through from the control; the wrapper keeps no copy of the
                // value.
                return this.ocx.ZInterpolation;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ZInterpolation", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ZInterpolation = value;
            }
        }

        /// <summary>
        /// ZVisible
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual bool ZVisible
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ZVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                // Read directly from the control each time, so its value reflects whatever the
                // control currently holds.
                return this.ocx.ZVisible;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ZVisible", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ZVisible = value;
            }
        }

        /// <summary>
        /// XAxis
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(5)]
        public virtual DBGRAPHLib.DSAxis XAxis
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("XAxis", AxHost.ActiveXInvokeKind.PropertyGet);
                // Returns the axis object the control hands out; XAxis is typed DSAxis while YAxis
                // and ZAxis are DAxis. Browsable(false) keeps these object-valued properties out
                // of the property grid.
                return this.ocx.XAxis;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("XAxis", AxHost.ActiveXInvokeKind.PropertySet);
                // Assigns whatever axis object the caller supplies; the wrapper does no validation
                // or copying.
                this.ocx.XAxis = value;
            }
        }

        /// <summary>
        /// YAxis
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(6)]
        public virtual DBGRAPHLib.DAxis YAxis
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("YAxis", AxHost.ActiveXInvokeKind.PropertyGet);
                // The axis object comes straight from the control, with the same null-interface
                // guard as the other properties.
                return this.ocx.YAxis;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("YAxis", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.YAxis = value;
            }
        }

        /// <summary>
        /// ZAxis
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(7)]
        public virtual DBGRAPHLib.DAxis ZAxis
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ZAxis", AxHost.ActiveXInvokeKind.PropertyGet);
                // The Z axis object is forwarded unchanged, like the Y axis.
                return this.ocx.ZAxis;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ZAxis", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ZAxis = value;
            }
        }

        /// <summary>
        /// ColorMap
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(8)]
        public virtual DBGRAPHLib.DColorMap ColorMap
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ColorMap", AxHost.ActiveXInvokeKind.PropertyGet);
                // Returns the control's color map object; the color entries themselves are changed
                // through SetZAxisColor and DeleteZAxisColor.
                return this.ocx.ColorMap;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ColorMap", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ColorMap = value;
            }
        }

        /// <summary>
        /// Border
        /// </summary>
        [DispId(27)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Border
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Border", AxHost.ActiveXInvokeKind.PropertyGet);
                // Forwarded directly; like the other control-only properties it throws when no
                // interface is attached.
                return this.ocx.Border;
            }
            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Border", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Border = value;
            }
        }

        /// <summary>
        /// ClickEvent
        /// </summary>
        public event EventHandler ClickEvent
        {
            // Synchronized on an instance accessor locks this wrapper, so concurrent add and
            // remove calls on any of these events are serialized. Delegate.Combine appends the
            // handler to the list, so subscribing the same handler twice makes it run twice per
            // click.
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                // Combine with a null current list returns value itself, so the first subscription
                // needs no special case.
                this.onClick = (EventHandler)System.Delegate.Combine(this.onClick, value);
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops only the last matching entry, so a handler added twice
                // must be removed twice; removing one never added leaves the list unchanged, and
                // removing the last one leaves null.
                this.onClick = (EventHandler)System.Delegate.Remove(this.onClick, value);
            }
        }

        /// <summary>
        /// DblClick
        /// </summary>
        public event EventHandler DblClick
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                // Same synchronized Combine pattern as ClickEvent, stored in onDblClick and
                // invoked by RaiseOnDblClick.
                this.onDblClick = (EventHandler)System.Delegate.Combine(this.onDblClick, value);
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDblClick = (EventHandler)System.Delegate.Remove(this.onDblClick, value);
            }
        }

        /// <summary>
        /// KeyDownEvent
        /// </summary>
        public event _DDIntenGraphEvents_KeyDownEventHandler KeyDownEvent
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                // Handlers run in subscription order and share one argument object, so a later
                // handler sees any keyCode change made by an earlier one, and the last assignment
                // is what reaches the control.
                this.onKeyDown = (_DDIntenGraphEvents_KeyDownEventHandler)System.Delegate.Combine(this.onKeyDown, value);
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.onKeyDown = (_DDIntenGraphEvents_KeyDownEventHandler)System.Delegate.Remove(this.onKeyDown, value);
            }
        }

        /// <summary>
        /// KeyPressEvent
        /// </summary>
        public event _DDIntenGraphEvents_KeyPressEventHandler KeyPressEvent
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                // The key-press list shares its argument object in the same way; the final
                // keyAscii after all handlers is copied back to the control.
                this.onKeyPress = (_DDIntenGraphEvents_KeyPressEventHandler)System.Delegate.Combine(this.onKeyPress, value);
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.onKeyPress = (_DDIntenGraphEvents_KeyPressEventHandler)System.Delegate.Remove(this.onKeyPress, value);
            }
        }

        /// <summary>
        /// KeyUpEvent
        /// </summary>
        public event _DDIntenGraphEvents_KeyUpEventHandler KeyUpEvent
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                // Key-up handlers follow the same ordering and shared-argument rules as key-down.
                this.onKeyUp = (_DDIntenGraphEvents_KeyUpEventHandler)System.Delegate.Combine(this.onKeyUp, value);
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.onKeyUp = (_DDIntenGraphEvents_KeyUpEventHandler)System.Delegate.Remove(this.onKeyUp, value);
            }
        }

        /// <summary>
        /// MouseDownEvent
        /// </summary>
        public event _DDIntenGraphEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                // Mouse handler lists are kept separately per event type, each combined under the
                // wrapper's lock.
                this.onMouseDown = (_DDIntenGraphEvents_MouseDownEventHandler)System.Delegate.Combine(this.onMouseDown, value);
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseDown = (_DDIntenGraphEvents_MouseDownEventHandler)System.Delegate.Remove(this.onMouseDown, value);
            }
        }

        /// <summary>
        /// MouseMoveEvent
        /// </summary>
        public event _DDIntenGraphEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                // MouseMove handlers run for every movement callback, so slow handlers here are
                // invoked far more often than the others.
                this.onMouseMove = (_DDIntenGraphEvents_MouseMoveEventHandler)System.Delegate.Combine(this.onMouseMove, value);
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseMove = (_DDIntenGraphEvents_MouseMoveEventHandler)System.Delegate.Remove(this.onMouseMove, value);
            }
        }

        /// <summary>
        /// MouseUpEvent
        /// </summary>
        public event _DDIntenGraphEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                // Stored in onMouseUp and invoked only through RaiseOnMouseUpEvent.
                this.onMouseUp = (_DDIntenGraphEvents_MouseUpEventHandler)System.Delegate.Combine(this.onMouseUp, value);
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseUp = (_DDIntenGraphEvents_MouseUpEventHandler)System.Delegate.Remove(this.onMouseUp, value);
            }
        }

        /// <summary>
        /// ReadyStateChange
        /// </summary>
        public event EventHandler ReadyStateChange
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                // Combined under the same lock as the other events; RaiseOnReadyStateChange
                // invokes this list.
                this.onReadyStateChange = (EventHandler)System.Delegate.Combine(this.onReadyStateChange, value);
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.onReadyStateChange = (EventHandler)System.Delegate.Remove(this.onReadyStateChange, value);
            }
        }

        /// <summary>
        /// Refreshes the graph.
        /// </summary>
        public virtual void Refresh()
        {
            // As with the other methods, calling before AttachInterfaces has set ocx throws
            // InvalidActiveXStateException tagged as a method invoke.
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Forwards to the control's own Refresh.
            this.ocx.Refresh();
        }

        /// <summary>
        /// Plot xy data 
        /// </summary>
        /// <param name="xyData">xyData</param>
        /// <returns>The result reported by the control.</returns>
        public virtual short PlotPlane(object xyData)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("PlotPlane", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The data object is handed to the control as given and the short it returns is passed
            // back uninterpreted; this wrapper performs no shape or type check on xyData.
            return this.ocx.PlotPlane(xyData);
        }

        /// <summary>
        /// Clears the current plot.
        /// </summary>
        public virtual void ClearPlot()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("ClearPlot", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Forwards to the control with no local state to reset.
            this.ocx.ClearPlot();
        }

        /// <summary>
        /// Sets the current XAxis view.
        /// </summary>
        /// <param name="viewNumber">viewNumber</param>
        public virtual void SetXAxisViewNumber(int viewNumber)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetXAxisViewNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The view number is passed through without range checking.
            this.ocx.SetXAxisViewNumber(viewNumber);
        }

        /// <summary>
        /// Sets the current YAxis view.
        /// </summary>
        /// <param name="viewNumber">viewNumber</param>
        public virtual void SetYAxisViewNumber(int viewNumber)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetYAxisViewNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetYAxisViewNumber(viewNumber);
        }

        /// <summary>
        /// Sets tic label tick spacing
        /// </summary>
        /// <param name="tickMode">tickMode</param>
        /// <param name="majorNumber">majorNumber</param>
        /// <param name="minorNumber">minorNumber</param>
        /// <param name="baseNumber">baseNumber</param>
        public virtual void SetXAxisTickSpacing(short tickMode, double majorNumber, double minorNumber, double baseNumber)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetXAxisTickSpacing", AxHost.ActiveXInvokeKind.MethodInvoke);
            // All four values are forwarded unchanged; any validation of mode or spacing happens
            // in the control, if at all.
            this.ocx.SetXAxisTickSpacing(tickMode, majorNumber, minorNumber, baseNumber);
        }

        /// <summary>
        /// Sets tic label tick spacing
        /// </summary>
        /// <param name="tickMode">tickMode</param>
        /// <param name="majorNumber">majorNumber</param>
        /// <param name="minorNumber">minorNumber</param>
        /// <param name="baseNumber">baseNumber</param>
        public virtual void SetYAxisTickSpacing(short tickMode, double majorNumber, double minorNumber, double baseNumber)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetYAxisTickSpacing", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetYAxisTickSpacing(tickMode, majorNumber, minorNumber, baseNumber);
        }

        /// <summary>
        /// Tick mark settings
        /// </summary>
        /// <param name="topTick">topTick</param>
        /// <param name="bottomTick">bottomTick</param>
        /// <param name="majorTick">majorTick</param>
        /// <param name="minorTick">minorTick</param>
        public virtual void SetXAxisTickMark(int topTick, int bottomTick, int majorTick, int minorTick)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetXAxisTickMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The four tick settings go to the control as plain integers, with no conversion in
            // this wrapper.
            this.ocx.SetXAxisTickMark(topTick, bottomTick, majorTick, minorTick);
        }

        /// <summary>
        /// Tick mark settings
        /// </summary>
        /// <param name="leftTick">leftTick</param>
        /// <param name="rightTick">rightTick</param>
        /// <param name="majorTick">majorTick</param>
        /// <param name="minorTick">minorTick</param>
        public virtual void SetYAxisTickMark(int leftTick, int rightTick, int majorTick, int minorTick)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetYAxisTickMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Y-axis counterpart of SetXAxisTickMark, forwarding left and right instead of top and
            // bottom.
            this.ocx.SetYAxisTickMark(leftTick, rightTick, majorTick, minorTick);
        }

        /// <summary>
        ///  Sets tick label
        /// </summary>
        /// <param name="topLabel">topLabel</param>
        /// <param name="bottomLabel">bottomLabel</param>
        public virtual void SetXAxisTickLabel(int topLabel, int bottomLabel)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetXAxisTickLabel", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Both label settings are forwarded as integers without checking.
            this.ocx.SetXAxisTickLabel(topLabel, bottomLabel);
        }

        /// <summary>
        ///  Sets tick label
        /// </summary>
        /// <param name="leftLabel">leftLabel</param>
        /// <param name="rightLabel">rightLabel</param>
        public virtual void SetYAxisTickLabel(int leftLabel, int rightLabel)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetYAxisTickLabel", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Y-axis counterpart taking left and right label settings.
            this.ocx.SetYAxisTickLabel(leftLabel, rightLabel);
        }

        /// <summary>
        /// Grid settings
        /// </summary>
        /// <param name="majorGrid">majorGrid</param>
        /// <param name="minorGrid">minorGrid</param>
        public virtual void SetXAxisGrid(int majorGrid, int minorGrid)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetXAxisGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Major and minor grid settings are passed straight through.
            this.ocx.SetXAxisGrid(majorGrid, minorGrid);
        }

        /// <summary>
        /// Label format settings
        /// </summary>
        /// <param name="formatString">formatString</param>
        public virtual void SetXAxisLabelFormat(string formatString)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetXAxisLabelFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The format string is marshaled to the control unchanged, including null.
            this.ocx.SetXAxisLabelFormat(formatString);
        }

        /// <summary>
        /// Label format settings
        /// </summary>
        /// <param name="formatString">formatString</param>
        public virtual void SetYAxisLabelFormat(string formatString)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetYAxisLabelFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Same pass-through as the X-axis label format.
            this.ocx.SetYAxisLabelFormat(formatString);
        }

        /// <summary>
        /// Grid settings
        /// </summary>
        /// <param name="majorGrid">majorGrid</param>
        /// <param name="minorGrid">minorGrid</param>
        public virtual void SetYAxisGrid(int majorGrid, int minorGrid)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetYAxisGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Y-axis counterpart of SetXAxisGrid.
            this.ocx.SetYAxisGrid(majorGrid, minorGrid);
        }

        /// <summary>
        /// Sets color identified by the index
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="color">color</param>
        public virtual void SetZAxisColor(short index, uint color)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetZAxisColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Unlike the Color properties, the color here is a raw unsigned OLE value and is not
            // converted. ColorTranslator.ToOle returns an int, so a caller using it must cast to
            // uint.
            this.ocx.SetZAxisColor(index, color);
        }

        /// <summary>
        /// Deletes the color definition identified by the index
        /// </summary>
        /// <param name="colorIndex">colorIndex</param>
        public virtual void DeleteZAxisColor(short colorIndex)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("DeleteZAxisColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Forwards the index only; the wrapper keeps no record of which indexes exist.
            this.ocx.DeleteZAxisColor(colorIndex);
        }

        /// <summary>
        /// Sets the X axis autoscale setting.
        /// </summary>
        /// <param name="isAutoscale">isAutoscale</param>
        public virtual void SetXAxisAutoscale(int isAutoscale)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetXAxisAutoscale", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The flag is an int, not a bool; the value is passed through unchanged.
            this.ocx.SetXAxisAutoscale(isAutoscale);
        }

        /// <summary>
        /// Sets the Y axis autoscale setting.
        /// </summary>
        /// <param name="isAutoscale">isAutoscale</param>
        public virtual void SexYAxisAutoscale(int isAutoscale)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SexYAxisAutoscale", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Y-axis counterpart of SetXAxisAutoscale; the exception reports the method name as
            // spelled.
            this.ocx.SexYAxisAutoscale(isAutoscale);
        }

        /// <summary>
        /// Saves the current image to a file.
        /// </summary>
        /// <param name="filename">filename</param>
        /// <returns>The result reported by the control.</returns>
        public virtual int SaveImageToFile(string filename)
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("SaveImageToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The int the control returns is passed back as is; this wrapper does not check the
            // file name or translate the result.
            return this.ocx.SaveImageToFile(filename);
        }

        /// <summary>
        /// AboutBox
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Also reached through the delegate registered in the constructor, so the same
            // null-interface check applies there.
            this.ocx.AboutBox();
        }

        /// <summary>
        /// CreateSink
        /// </summary>
        protected override void CreateSink()
        {
            // AxHost calls this to hook up events. If connecting fails, the exception is
            // swallowed: the wrapper stays usable but no events are delivered, and cookie is not
            // assigned by this call.
            try
            {
                // The sink must exist before the cookie is created, since the connection hands
                // this object to the control.
                eventMulticaster = new AxDIntenGraphEventMulticaster(this);
                // ConnectionPointCookie registers the sink with the control's connection point for
                // the event interface and holds the connection until Disconnect is called in
                // DetachSink.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(DBGRAPHLib._DDIntenGraphEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// DetachSink
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Unregisters the sink so the control stops calling into this wrapper; if
                // CreateSink never assigned cookie, the resulting exception is caught and ignored
                // here.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AttachInterfaces
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the hosted control's object, which is cast to the dispatch
                // interface every forwarding member uses. If the cast throws, ocx stays null, the
                // forwarding members throw InvalidActiveXStateException and BackColor and Font
                // fall back to their base values.
                this.ocx = (DBGRAPHLib._DDIntenGraph)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// RaiseOnClickEvent
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            // The field is null when no handler is subscribed, and invoking a null delegate would
            // throw, so the check is required. Exceptions thrown by a handler are not caught here
            // and propagate back through the multicaster into the control's call.
            if (onClick != null)
            {
                onClick(sender, e);
            }
        }

        /// <summary>
        /// RaiseOnDblClick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            // Same null check before invoking the double-click handlers.
            if (onDblClick != null)
            {
                onDblClick(sender, e);
            }
        }

        /// <summary>
        /// RaiseOnKeyDownEvent
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        internal void RaiseOnKeyDownEvent(object sender, _DDIntenGraphEvents_KeyDownEvent e)
        {
            // All key-down handlers finish before this returns, which is what lets the multicaster
            // read the final keyCode right afterward.
            if (onKeyDown != null)
            {
                onKeyDown(sender, e);
            }
        }

        /// <summary>
        /// RaiseOnKeyPressEvent
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        internal void RaiseOnKeyPressEvent(object sender, _DDIntenGraphEvents_KeyPressEvent e)
        {
            // Runs every key-press handler synchronously on the shared argument object.
            if (onKeyPress != null)
            {
                onKeyPress(sender, e);
            }
        }

        /// <summary>
        /// RaiseOnKeyUpEvent
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        internal void RaiseOnKeyUpEvent(object sender, _DDIntenGraphEvents_KeyUpEvent e)
        {
            // Key-up handlers run in subscription order on one argument object.
            if (onKeyUp != null)
            {
                onKeyUp(sender, e);
            }
        }

        /// <summary>
        /// RaiseOnMouseDownEvent
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        internal void RaiseOnMouseDownEvent(object sender, _DDIntenGraphEvents_MouseDownEvent e)
        {
            // Does nothing when no mouse-down handler is subscribed.
            if (onMouseDown != null)
            {
                onMouseDown(sender, e);
            }
        }

        /// <summary>
        /// RaiseOnMouseMoveEvent
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        internal void RaiseOnMouseMoveEvent(object sender, _DDIntenGraphEvents_MouseMoveEvent e)
        {
            // Called once per movement callback; with no subscribers it returns immediately.
            if (onMouseMove != null)
            {
                onMouseMove(sender, e);
            }
        }

        /// <summary>
        /// RaiseOnMouseUpEvent
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        internal void RaiseOnMouseUpEvent(object sender, _DDIntenGraphEvents_MouseUpEvent e)
        {
            // Mouse-up handlers receive the coordinates the control reported, unchanged.
            if (onMouseUp != null)
            {
                onMouseUp(sender, e);
            }
        }

        /// <summary>
        /// RaiseOnReadyStateChange
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        internal void RaiseOnReadyStateChange(object sender, EventArgs e)
        {
            // Invoked from the multicaster's ReadyStateChange callback with empty arguments.
            if (onReadyStateChange != null)
            {
                onReadyStateChange(sender, e);
            }
        }

    }
}
