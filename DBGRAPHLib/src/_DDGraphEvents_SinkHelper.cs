/*
 * Receives the graph control's events as a COM sink and passes each one to a .NET handler. It
 * exposes no class interface and is hidden in the type library, so COM reaches it only through
 * _DDGraphEvents. Every event method checks its own delegate field and returns quietly when that
 * field is null, so a helper holding one handler ignores all other events sent to it.
 */
namespace DBGRAPHLib
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DDGraphEvents_SinkHelper : DBGRAPHLib._DDGraphEvents
    {
        public DBGRAPHLib._DDGraphEvents_ClickEventHandler m_ClickDelegate;
        public DBGRAPHLib._DDGraphEvents_DblClickEventHandler m_DblClickDelegate;
        public DBGRAPHLib._DDGraphEvents_KeyDownEventHandler m_KeyDownDelegate;
        public DBGRAPHLib._DDGraphEvents_KeyPressEventHandler m_KeyPressDelegate;
        public DBGRAPHLib._DDGraphEvents_KeyUpEventHandler m_KeyUpDelegate;
        public DBGRAPHLib._DDGraphEvents_MouseDownEventHandler m_MouseDownDelegate;
        public DBGRAPHLib._DDGraphEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public DBGRAPHLib._DDGraphEvents_MouseUpEventHandler m_MouseUpDelegate;
        public DBGRAPHLib._DDGraphEvents_ReadyStateChangeEventHandler m_ReadyStateChangeDelegate;
        /// <summary>
        /// Zero until the code that advises this sink stores the cookie it got back, which is later
        /// passed to Unadvise.
        /// </summary>
        public int m_dwCookie;
        public void Click()
        {
            if ((m_ClickDelegate != null))
            {
                m_ClickDelegate();
            }
        }
        public void DblClick()
        {
            if ((m_DblClickDelegate != null))
            {
                m_DblClickDelegate();
            }
        }
        /// <summary>
        /// KeyCode is passed by reference, so a handler that changes it hands the new value back to
        /// the control.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift)
        {
            if ((m_KeyDownDelegate != null))
            {
                m_KeyDownDelegate(ref KeyCode, Shift);
            }
        }
        /// <summary>
        /// A handler may overwrite KeyAscii, and the change flows back through the ref parameter.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if ((m_KeyPressDelegate != null))
            {
                m_KeyPressDelegate(ref KeyAscii);
            }
        }
        public void KeyUp(ref short KeyCode, short Shift)
        {
            if ((m_KeyUpDelegate != null))
            {
                m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }
        /// <summary>
        /// Button, Shift and the coordinates are passed to the handler unchanged.
        /// </summary>
        public void MouseDown(short Button, short Shift, int x, int y)
        {
            if ((m_MouseDownDelegate != null))
            {
                m_MouseDownDelegate(Button, Shift, x, y);
            }
        }
        public void MouseMove(short Button, short Shift, int x, int y)
        {
            if ((m_MouseMoveDelegate != null))
            {
                m_MouseMoveDelegate(Button, Shift, x, y);
            }
        }
        public void MouseUp(short Button, short Shift, int x, int y)
        {
            if ((m_MouseUpDelegate != null))
            {
                m_MouseUpDelegate(Button, Shift, x, y);
            }
        }
        public void ReadyStateChange()
        {
            if ((m_ReadyStateChangeDelegate != null))
            {
                m_ReadyStateChangeDelegate();
            }
        }
        /// <summary>
        /// Only code in this assembly can create helpers. All delegates start null, so a new helper
        /// forwards nothing until a field is set.
        /// </summary>
        internal _DDGraphEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_ReadyStateChangeDelegate = null;
        }
    }
}
