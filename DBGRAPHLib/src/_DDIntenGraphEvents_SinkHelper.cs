/*
 * Receives the intensity graph control's events as a COM sink and passes each one to the .NET handler in
 * its own delegate field; an event whose field is null is ignored. The provider advises one
 * helper per handler and keeps its cookie for Unadvise.
 */
namespace DBGRAPHLib
{
    /// <summary>
    /// The event provider creates one helper for each handler that is added, advises it on the
    /// connection point and sets exactly one delegate field. Each helper therefore forwards a
    /// single event kind and ignores the other eight. ClassInterfaceType.None means COM reaches the
    /// helper only through _DDIntenGraphEvents, and FHidden marks the type as hidden in the type
    /// library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DDIntenGraphEvents_SinkHelper : DBGRAPHLib._DDIntenGraphEvents
    {
        /// <summary>
        /// The provider's add accessor passes this field as the out argument of Advise, and both
        /// remove and the finalizer hand it back to Unadvise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Remove accessors find a helper by comparing the delegate field for their event with the
        /// handler being removed. A null field is skipped, so a helper set for Click never matches
        /// a DblClick removal.
        /// </summary>
        public DBGRAPHLib._DDIntenGraphEvents_ClickEventHandler m_ClickDelegate;
        public DBGRAPHLib._DDIntenGraphEvents_DblClickEventHandler m_DblClickDelegate;
        public DBGRAPHLib._DDIntenGraphEvents_KeyDownEventHandler m_KeyDownDelegate;
        public DBGRAPHLib._DDIntenGraphEvents_KeyPressEventHandler m_KeyPressDelegate;
        public DBGRAPHLib._DDIntenGraphEvents_KeyUpEventHandler m_KeyUpDelegate;
        public DBGRAPHLib._DDIntenGraphEvents_MouseDownEventHandler m_MouseDownDelegate;
        public DBGRAPHLib._DDIntenGraphEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public DBGRAPHLib._DDIntenGraphEvents_MouseUpEventHandler m_MouseUpDelegate;
        public DBGRAPHLib._DDIntenGraphEvents_ReadyStateChangeEventHandler m_ReadyStateChangeDelegate;
        internal _DDIntenGraphEvents_SinkHelper()
        {
        }
        public void Click()
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }
        public void DblClick()
        {
            if (m_DblClickDelegate != null)
                m_DblClickDelegate();
        }
        /// <summary>
        /// KeyCode is passed by ref, so a change made by the handler reaches the control.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift)
        {
            if (m_KeyDownDelegate != null)
                m_KeyDownDelegate(ref KeyCode, Shift);
        }
        /// <summary>
        /// KeyAscii is also passed by ref, so the handler can replace the key value the control
        /// receives back.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate != null)
                m_KeyPressDelegate(ref KeyAscii);
        }
        public void KeyUp(ref short KeyCode, short Shift)
        {
            if (m_KeyUpDelegate != null)
                m_KeyUpDelegate(ref KeyCode, Shift);
        }
        public void MouseDown(short Button, short Shift, int x, int y)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(Button, Shift, x, y);
        }
        public void MouseMove(short Button, short Shift, int x, int y)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(Button, Shift, x, y);
        }
        public void MouseUp(short Button, short Shift, int x, int y)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(Button, Shift, x, y);
        }
        public void ReadyStateChange()
        {
            if (m_ReadyStateChangeDelegate != null)
                m_ReadyStateChangeDelegate();
        }
    }
}
