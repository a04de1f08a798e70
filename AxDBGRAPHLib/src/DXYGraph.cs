namespace AxDBGRAPHLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// _DDXYGraphEvents_KeyDownEventHandler
    /// </summary>
    public delegate void _DDXYGraphEvents_KeyDownEventHandler(object sender, _DDXYGraphEvents_KeyDownEvent e);

    /// <summary>
    /// _DDXYGraphEvents_KeyPressEventHandler
    /// </summary>
    public delegate void _DDXYGraphEvents_KeyPressEventHandler(object sender, _DDXYGraphEvents_KeyPressEvent e);

    /// <summary>
    /// _DDXYGraphEvents_KeyUpEventHandler
    /// </summary>
    public delegate void _DDXYGraphEvents_KeyUpEventHandler(object sender, _DDXYGraphEvents_KeyUpEvent e);

    /// <summary>
    /// _DDXYGraphEvents_MouseDownEventHandler
    /// </summary>
    public delegate void _DDXYGraphEvents_MouseDownEventHandler(object sender, _DDXYGraphEvents_MouseDownEvent e);

    /// <summary>
    /// _DDXYGraphEvents_MouseMoveEventHandler
    /// </summary>
    public delegate void _DDXYGraphEvents_MouseMoveEventHandler(object sender, _DDXYGraphEvents_MouseMoveEvent e);

    /// <summary>
    /// _DDXYGraphEvents_MouseUpEventHandler
    /// </summary>
    public delegate void _DDXYGraphEvents_MouseUpEventHandler(object sender, _DDXYGraphEvents_MouseUpEvent e);

    /// <summary>
    /// _DDXYGraphEvents_KeyPressEvent
    /// </summary>
    public class _DDXYGraphEvents_KeyPressEvent
    {
        /// <summary>
        /// keyAscii
        /// </summary>
        public short keyAscii;
        /// <summary>
        /// _DDXYGraphEvents_KeyPressEvent
        /// </summary>
        /// <param name="keyAscii">keyAscii</param>
        public _DDXYGraphEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    /// _DDXYGraphEvents_KeyUpEvent
    /// </summary>
    public class _DDXYGraphEvents_KeyUpEvent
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
        /// _DDXYGraphEvents_KeyUpEvent
        /// </summary>
        /// <param name="keyCode">keyCode</param>
        /// <param name="shift">shift</param>
        public _DDXYGraphEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// _DDXYGraphEvents_MouseDownEvent
    /// </summary>
    public class _DDXYGraphEvents_MouseDownEvent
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
        /// _DDXYGraphEvents_MouseDownEvent
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public _DDXYGraphEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// _DDXYGraphEvents_MouseMoveEvent
    /// </summary>
    public class _DDXYGraphEvents_MouseMoveEvent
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
        /// _DDXYGraphEvents_MouseMoveEvent
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public _DDXYGraphEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// _DDXYGraphEvents_MouseUpEvent
    /// </summary>
    public class _DDXYGraphEvents_MouseUpEvent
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
        /// _DDXYGraphEvents_MouseUpEvent
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public _DDXYGraphEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// _DDXYGraphEvents_Event
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxDXYGraphEventMulticaster : DBGRAPHLib._DDXYGraphEvents
    {

        /// <summary>
        /// DXYGraph
        /// </summary>
        private AxDXYGraph parent;

        /// <summary>
        /// AxDXYGraphEventMulticaster
        /// </summary>
        /// <param name="parent">parent</param>
        public AxDXYGraphEventMulticaster(AxDXYGraph parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Click
        /// </summary>
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        /// <summary>
        /// DblClick
        /// </summary>
        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// KeyDown
        /// </summary>
        /// <param name="keyCode">keyCode</param>
        /// <param name="shift">shift</param>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DDXYGraphEvents_KeyDownEvent e = new _DDXYGraphEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }

        /// <summary>
        /// KeyPress
        /// </summary>
        /// <param name="keyAscii">keyAscii</param>
        public virtual void KeyPress(ref short keyAscii)
        {
            _DDXYGraphEvents_KeyPressEvent e = new _DDXYGraphEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }

        /// <summary>
        /// KeyUp
        /// </summary>
        /// <param name="keyCode">keyCode</param>
        /// <param name="shift">shift</param>
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DDXYGraphEvents_KeyUpEvent e = new _DDXYGraphEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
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
            _DDXYGraphEvents_MouseDownEvent e = new _DDXYGraphEvents_MouseDownEvent(button, shift, x, y);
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
            _DDXYGraphEvents_MouseMoveEvent e = new _DDXYGraphEvents_MouseMoveEvent(button, shift, x, y);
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
            _DDXYGraphEvents_MouseUpEvent e = new _DDXYGraphEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// ReadyStateChange
        /// </summary>
        public virtual void ReadyStateChange()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnReadyStateChange(parent, e);
        }
    }
}
