/*
 * Hosts a COM XY-graph ActiveX control in Windows Forms through AxHost and exposes it as typed
 * .NET properties, methods and events. AxHost calls AttachInterfaces, which casts the created
 * control to the _DDXYGraph interface and stores it in ocx. After that, every forwarding member
 * goes through ocx. Most members throw InvalidActiveXStateException while ocx is null, but
 * BackColor and Font fall back to the base Control values. CreateSink connects an event
 * multicaster to the control's _DDXYGraphEvents connection point and keeps the cookie so
 * DetachSink can disconnect it. The internal Raise methods invoke the handler lists that the
 * public event accessors build.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AxDBGRAPHLib {
    
    
    /// <summary>
    /// This CLSID and the string passed to the base constructor name the same COM class, and both
    /// equal the Guid on DXYGraphClass. Changing one without the others makes AxHost create or
    /// expect a different control.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{97CEB1EA-E60B-11D2-BA6C-0080AD747B35}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxDXYGraph : System.Windows.Forms.AxHost {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds. Because that method swallows exceptions, it
        /// also stays null if the cast fails. Every forwarding member checks this field first.
        /// </summary>
        private DBGRAPHLib._DDXYGraph ocx;

        /// <summary>
        /// Created in CreateSink with a reference back to this host and passed as the sink object
        /// when the connection point is advised.
        /// </summary>
        private AxDXYGraphEventMulticaster eventMulticaster;

        /// <summary>
        /// Holds the connection made in CreateSink so DetachSink can disconnect it. It is still
        /// null if CreateSink failed before assigning it; the empty catch in DetachSink then
        /// absorbs the resulting exception.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Each on...Event field stores the combined handler list for one public event. A field is
        /// null when nothing is subscribed, which is why every Raise method tests it before
        /// invoking.
        /// </summary>
        private System.EventHandler onClickEvent;

        private System.EventHandler onDblClickEvent;

        /// <summary>
        /// The key and mouse handler types come from the _DDXYGraphEvents family rather than
        /// System.Windows.Forms, so subscribers receive the control's own argument objects, such as
        /// _DDXYGraphEvents_KeyDownEvent.
        /// </summary>
        private _DDXYGraphEvents_KeyDownEventHandler onKeyDownEventEvent;

        private _DDXYGraphEvents_KeyPressEventHandler onKeyPressEventEvent;

        private _DDXYGraphEvents_KeyUpEventHandler onKeyUpEventEvent;

        private _DDXYGraphEvents_MouseDownEventHandler onMouseDownEventEvent;

        private _DDXYGraphEvents_MouseMoveEventHandler onMouseMoveEventEvent;

        private _DDXYGraphEvents_MouseUpEventHandler onMouseUpEventEvent;

        /// <summary>
        /// Backs ReadyStateChange, which uses a plain EventHandler and therefore carries only
        /// EventArgs.
        /// </summary>
        private System.EventHandler onReadyStateChangeEvent;

        public AxDXYGraph() : 
                base("97CEB1EA-E60B-11D2-BA6C-0080AD747B35") {
            // Registers AboutBox with AxHost so that the design-time About command routes to the
            // control's own about dialog. Invoking it before the control exists throws, for the
            // reason given in AboutBox.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// DispId -501 is the standard OLE back-colour dispatch id. The property is hidden from
        /// designer serialization, so the value is not written into generated form code.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        public override System.Drawing.Color BackColor {
            get {
                // Reads from the control only when it is attached and AxHost reports its
                // properties valid; otherwise it returns the value AxHost keeps. The control
                // stores an OLE_COLOR uint, which GetColorFromOleColor turns back into a Color.
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set {
                // Storing on the base first keeps the value even when no control exists yet. It is
                // then pushed as OLE_COLOR, whose low byte is red; for example, Color.Red becomes
                // 0x000000FF.
                base.BackColor = value;
                if ((this.ocx != null)) {
                    this.ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Uses the standard OLE caption dispatch id (-518). Unlike BackColor, this property has no
        /// fallback and throws both on get and on set until the control is attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-518)]
        public virtual string Caption {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Caption", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Caption", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }
        
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-512)]
        [ComAliasName("stdole.StdFont")]
        public override System.Drawing.Font Font {
            get {
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    // The control returns a stdole font, which GetFontFromIFont converts to a
                    // System.Drawing.Font. The fallback to base.Font follows the same rule as
                    // BackColor.
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set {
                base.Font = value;
                if ((this.ocx != null)) {
                    // The cast is required because the interop interface types Font as
                    // stdole.StdFont, while the AxHost helper returns a general IFont object.
                    this.ocx.Font = ((stdole.StdFont)(GetIFontFromFont(value)));
                }
            }
        }
        
        /// <summary>
        /// The control stores this as an OLE_COLOR uint under custom dispatch id 1; both accessors
        /// convert between that form and Color in the same way as BackColor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color CaptionColor {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("CaptionColor", ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.CaptionColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("CaptionColor", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CaptionColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Converted to and from OLE_COLOR exactly like CaptionColor, but throws when the control
        /// is detached instead of keeping a local copy.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color PlotAreaColor {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("PlotAreaColor", ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.PlotAreaColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("PlotAreaColor", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PlotAreaColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Passed through as a 16-bit short with no range check in the wrapper, so any value limits
        /// are enforced only by the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual short PlotNum {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("PlotNum", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PlotNum;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("PlotNum", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PlotNum = value;
            }
        }
        
        /// <summary>
        /// Returns the COM axis object exactly as the interface gives it. Browsable(false) keeps it
        /// out of the property grid, since the designer has no editor for DAxis.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(4)]
        public virtual DBGRAPHLib.DAxis XAxis {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("XAxis", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxis;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("XAxis", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxis = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(5)]
        public virtual DBGRAPHLib.DAxis YAxis {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("YAxis", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxis;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("YAxis", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxis = value;
            }
        }
        
        /// <summary>
        /// Plot1 through Plot8 are eight fixed plot slots with consecutive dispatch ids 6 to 13.
        /// Each returns or replaces the control's DPlot object for its slot and throws when
        /// detached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(6)]
        public virtual DBGRAPHLib.DPlot Plot1 {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot1", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Plot1;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot1", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Plot1 = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(7)]
        public virtual DBGRAPHLib.DPlot Plot2 {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot2", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Plot2;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot2", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Plot2 = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(8)]
        public virtual DBGRAPHLib.DPlot Plot3 {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot3", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Plot3;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot3", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Plot3 = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(9)]
        public virtual DBGRAPHLib.DPlot Plot4 {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot4", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Plot4;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot4", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Plot4 = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(10)]
        public virtual DBGRAPHLib.DPlot Plot5 {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot5", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Plot5;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot5", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Plot5 = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(11)]
        public virtual DBGRAPHLib.DPlot Plot6 {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot6", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Plot6;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot6", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Plot6 = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(12)]
        public virtual DBGRAPHLib.DPlot Plot7 {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot7", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Plot7;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot7", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Plot7 = value;
            }
        }
        
        /// <summary>
        /// Plot8 is the last slot. The next property, Border, uses dispatch id 37, so the ids are
        /// not contiguous.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(13)]
        public virtual DBGRAPHLib.DPlot Plot8 {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot8", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Plot8;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Plot8", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Plot8 = value;
            }
        }
        
        /// <summary>
        /// Passed straight through as a bool; the interop class declares it with the same id (37).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(37)]
        public virtual bool Border {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Border", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Border;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Border", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Border = value;
            }
        }

        /// <summary>
        /// Declared as ClickEvent, a distinct event from the Click inherited from Control. Handlers
        /// added here run only when RaiseOnClickEvent is called.
        /// </summary>
        public event System.EventHandler ClickEvent {
            // Synchronized locks the instance during add and remove, so two threads subscribing at
            // once cannot lose a handler while Delegate.Combine builds the new list. Remove
            // returns the list unchanged for a handler that was never added, and returns null
            // after the last one is removed.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onClickEvent = ((System.EventHandler)(System.Delegate.Combine(this.onClickEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onClickEvent = ((System.EventHandler)(System.Delegate.Remove(this.onClickEvent, value)));
            }
        }
        
        /// <summary>
        /// Uses the control's name DblClick, which is separate from the DoubleClick event that
        /// Windows Forms defines on Control.
        /// </summary>
        public event System.EventHandler DblClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onDblClickEvent = ((System.EventHandler)(System.Delegate.Combine(this.onDblClickEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onDblClickEvent = ((System.EventHandler)(System.Delegate.Remove(this.onDblClickEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers receive a _DDXYGraphEvents_KeyDownEvent whose keyCode and shift fields carry
        /// the control's short values.
        /// </summary>
        public event _DDXYGraphEvents_KeyDownEventHandler KeyDownEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onKeyDownEventEvent = ((_DDXYGraphEvents_KeyDownEventHandler)(System.Delegate.Combine(this.onKeyDownEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onKeyDownEventEvent = ((_DDXYGraphEvents_KeyDownEventHandler)(System.Delegate.Remove(this.onKeyDownEventEvent, value)));
            }
        }
        
        public event _DDXYGraphEvents_KeyPressEventHandler KeyPressEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onKeyPressEventEvent = ((_DDXYGraphEvents_KeyPressEventHandler)(System.Delegate.Combine(this.onKeyPressEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onKeyPressEventEvent = ((_DDXYGraphEvents_KeyPressEventHandler)(System.Delegate.Remove(this.onKeyPressEventEvent, value)));
            }
        }
        
        public event _DDXYGraphEvents_KeyUpEventHandler KeyUpEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onKeyUpEventEvent = ((_DDXYGraphEvents_KeyUpEventHandler)(System.Delegate.Combine(this.onKeyUpEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onKeyUpEventEvent = ((_DDXYGraphEvents_KeyUpEventHandler)(System.Delegate.Remove(this.onKeyUpEventEvent, value)));
            }
        }
        
        /// <summary>
        /// The mouse events follow the same pattern: each stores handlers of the control's own
        /// delegate type, and the matching RaiseOn method fires them.
        /// </summary>
        public event _DDXYGraphEvents_MouseDownEventHandler MouseDownEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onMouseDownEventEvent = ((_DDXYGraphEvents_MouseDownEventHandler)(System.Delegate.Combine(this.onMouseDownEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onMouseDownEventEvent = ((_DDXYGraphEvents_MouseDownEventHandler)(System.Delegate.Remove(this.onMouseDownEventEvent, value)));
            }
        }
        
        public event _DDXYGraphEvents_MouseMoveEventHandler MouseMoveEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onMouseMoveEventEvent = ((_DDXYGraphEvents_MouseMoveEventHandler)(System.Delegate.Combine(this.onMouseMoveEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onMouseMoveEventEvent = ((_DDXYGraphEvents_MouseMoveEventHandler)(System.Delegate.Remove(this.onMouseMoveEventEvent, value)));
            }
        }
        
        public event _DDXYGraphEvents_MouseUpEventHandler MouseUpEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onMouseUpEventEvent = ((_DDXYGraphEvents_MouseUpEventHandler)(System.Delegate.Combine(this.onMouseUpEventEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onMouseUpEventEvent = ((_DDXYGraphEvents_MouseUpEventHandler)(System.Delegate.Remove(this.onMouseUpEventEvent, value)));
            }
        }
        
        /// <summary>
        /// Raised through RaiseOnReadyStateChange with plain EventArgs.
        /// </summary>
        public event System.EventHandler ReadyStateChange {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onReadyStateChangeEvent = ((System.EventHandler)(System.Delegate.Combine(this.onReadyStateChangeEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onReadyStateChangeEvent = ((System.EventHandler)(System.Delegate.Remove(this.onReadyStateChangeEvent, value)));
            }
        }
        
        /// <summary>
        /// Forwards to the standard OLE refresh dispatch id (-550). It is declared virtual without
        /// override, so it hides Control.Refresh; a call through a Control-typed reference runs the
        /// Windows Forms refresh instead of this one.
        /// </summary>
        public virtual void Refresh() {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("Refresh", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }
        
        /// <summary>
        /// The data object is marshaled to the control as a VARIANT, as declared on the interop
        /// class. The short result comes back unchanged from the control.
        /// </summary>
        public virtual short PlotXY(object xyData, short plotNo) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("PlotXY", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PlotXY(xyData, plotNo);
        }
        
        /// <summary>
        /// Sends separate X and Y data objects in one call, each marshaled as a VARIANT. No plot
        /// number is passed, and the control's short result is returned as is.
        /// </summary>
        public virtual short PlotXYs(object xData, object yData) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("PlotXYs", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PlotXYs(xData, yData);
        }
        
        /// <summary>
        /// Forwards with no arguments after the usual attachment check.
        /// </summary>
        public virtual void ClearPlots() {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("ClearPlots", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearPlots();
        }
        
        /// <summary>
        /// Passes the bounds unchanged. The wrapper does not check that min is below max, so that
        /// case is left to the control.
        /// </summary>
        public virtual void SetXAxisMinMax(double min, double max) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetXAxisMinMax", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetXAxisMinMax(min, max);
        }
        
        public virtual void SetYAxisMinMax(double min, double max) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetYAxisMinMax", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetYAxisMinMax(min, max);
        }
        
        /// <summary>
        /// The flag is an int rather than a bool, and the value is passed through without being
        /// normalised to 0 or 1.
        /// </summary>
        public virtual void SetXAxisLog(int isLog) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetXAxisLog", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetXAxisLog(isLog);
        }
        
        public virtual void SetYAxisLog(int isLog) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetYAxisLog", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetYAxisLog(isLog);
        }
        
        /// <summary>
        /// Uses the same int-flag convention as the log setters; the Y-axis version mirrors it.
        /// </summary>
        public virtual void SetXAxisAutoscale(int isAutoscale) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetXAxisAutoscale", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetXAxisAutoscale(isAutoscale);
        }
        
        public virtual void SetYAxisAutoscale(int isAutoscale) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetYAxisAutoscale", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetYAxisAutoscale(isAutoscale);
        }
        
        /// <summary>
        /// Sends the flag and both mapping bounds in one call, so the bounds cannot be changed
        /// without also restating the flag.
        /// </summary>
        public virtual void SetXAxisMapping(int isMapping, double mappingMin, double mappingMax) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetXAxisMapping", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetXAxisMapping(isMapping, mappingMin, mappingMax);
        }
        
        public virtual void SetYAxisMapping(int isMapping, double mappingMin, double mappingMax) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetYAxisMapping", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetYAxisMapping(isMapping, mappingMin, mappingMax);
        }
        
        /// <summary>
        /// Forwards all four numbers together with the short mode value. How each number is used
        /// for a given mode is decided by the control.
        /// </summary>
        public virtual void SetXAxisTickSpacing(short tickMode, double majorNumber, double minorNumber, double baseNumber) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetXAxisTickSpacing", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetXAxisTickSpacing(tickMode, majorNumber, minorNumber, baseNumber);
        }
        
        public virtual void SetYAxisTickSpacing(short tickMode, double majorNumber, double minorNumber, double baseNumber) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetYAxisTickSpacing", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetYAxisTickSpacing(tickMode, majorNumber, minorNumber, baseNumber);
        }
        
        /// <summary>
        /// The X-axis version takes top and bottom flags, and the Y-axis version takes left and
        /// right flags; both also take major and minor flags.
        /// </summary>
        public virtual void SetXAxisTickMark(int topTick, int bottomTick, int majorTick, int minorTick) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetXAxisTickMark", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetXAxisTickMark(topTick, bottomTick, majorTick, minorTick);
        }
        
        public virtual void SetYAxisTickMark(int leftTick, int rightTick, int majorTick, int minorTick) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetYAxisTickMark", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetYAxisTickMark(leftTick, rightTick, majorTick, minorTick);
        }
        
        /// <summary>
        /// Each label flag is an int that is passed through unchanged.
        /// </summary>
        public virtual void SetXAxisTickLabel(int topLabel, int bottomLabel) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetXAxisTickLabel", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetXAxisTickLabel(topLabel, bottomLabel);
        }
        
        public virtual void SetYAxisTickLabel(int leftLabel, int rightLabel) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetYAxisTickLabel", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetYAxisTickLabel(leftLabel, rightLabel);
        }
        
        public virtual void SetXAxisGrid(int majorGrid, int minorGrid) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetXAxisGrid", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetXAxisGrid(majorGrid, minorGrid);
        }
        
        /// <summary>
        /// All six values are 16-bit shorts passed through as given. The plot number is not checked
        /// here against the eight plot slots, so an out-of-range number reaches the control.
        /// </summary>
        public virtual void SetPlotParam(short plotNumber, short lineStyle, short lineWidth, short pointStyle, short interpolation, short fillBase) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetPlotParam", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPlotParam(plotNumber, lineStyle, lineWidth, pointStyle, interpolation, fillBase);
        }
        
        /// <summary>
        /// Unlike the Color properties, this method takes raw OLE_COLOR uints and performs no
        /// conversion. A caller must convert, for example (uint)ColorTranslator.ToOle(Color.Red),
        /// which is 255.
        /// </summary>
        public virtual void SetPlotColor(short plotNumber, uint lineColor, uint pointColor, uint fillColor) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetPlotColor", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPlotColor(plotNumber, lineColor, pointColor, fillColor);
        }
        
        public virtual void SetYAxisGrid(int majorGrid, int minorGrid) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetYAxisGrid", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetYAxisGrid(majorGrid, minorGrid);
        }
        
        /// <summary>
        /// The format string is marshaled as a BSTR. The same rule applies to the Y-axis version
        /// below.
        /// </summary>
        public virtual void SetXAxisLabelFormat(string formatString) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetXAxisLabelFormat", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetXAxisLabelFormat(formatString);
        }
        
        public virtual void SetYAxisLabelFormat(string formatString) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SetYAxisLabelFormat", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetYAxisLabelFormat(formatString);
        }
        
        /// <summary>
        /// The control's VARIANT_BOOL result arrives as a .NET bool through the interop
        /// declaration.
        /// </summary>
        public virtual bool PrintXYGraph() {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("PrintXYGraph", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintXYGraph();
        }
        
        /// <summary>
        /// Adds X and Y data objects to the given plot number. Both objects are marshaled as
        /// VARIANTs, and the short result is returned unchanged.
        /// </summary>
        public virtual short AppendXY(object xData, object yData, short plotNo) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("AppendXY", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AppendXY(xData, yData, plotNo);
        }
        
        /// <summary>
        /// The file name goes to the control as a BSTR without any path check here. The int result
        /// comes from the control.
        /// </summary>
        public virtual int SaveImageToFile(string filename) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SaveImageToFile", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveImageToFile(filename);
        }

        /// <summary>
        /// This is also the delegate registered in the constructor, so the designer's About command
        /// reaches it. It throws like every other method if the control is not attached.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// AxHost calls this after the control exists. Any failure while building the multicaster
        /// or advising the connection point is swallowed, so the control still works but the events
        /// defined in this class never fire.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxDXYGraphEventMulticaster(this);
                // Advises the _DDXYGraphEvents source interface with the multicaster as the sink;
                // the returned cookie is the only handle for undoing that connection.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DBGRAPHLib._DDXYGraphEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Disconnect runs inside try/catch, so teardown continues even if the connection was never
        /// made or has already ended.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// GetOcx returns the underlying COM object. A failed cast leaves ocx null, so later
        /// members either throw InvalidActiveXStateException or, for BackColor and Font, fall back
        /// to their base values.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((DBGRAPHLib._DDXYGraph)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// Each RaiseOn method invokes its handler list with the given sender and arguments. The
        /// null test means an event with no subscribers is simply ignored.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if ((this.onClickEvent != null)) {
                this.onClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            if ((this.onDblClickEvent != null)) {
                this.onDblClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the control's key-down argument object through unchanged, so handlers read its
        /// keyCode and shift fields directly.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DDXYGraphEvents_KeyDownEvent e) {
            if ((this.onKeyDownEventEvent != null)) {
                this.onKeyDownEventEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyPressEvent(object sender, _DDXYGraphEvents_KeyPressEvent e) {
            if ((this.onKeyPressEventEvent != null)) {
                this.onKeyPressEventEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyUpEvent(object sender, _DDXYGraphEvents_KeyUpEvent e) {
            if ((this.onKeyUpEventEvent != null)) {
                this.onKeyUpEventEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseDownEvent(object sender, _DDXYGraphEvents_MouseDownEvent e) {
            if ((this.onMouseDownEventEvent != null)) {
                this.onMouseDownEventEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, _DDXYGraphEvents_MouseMoveEvent e) {
            if ((this.onMouseMoveEventEvent != null)) {
                this.onMouseMoveEventEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, _DDXYGraphEvents_MouseUpEvent e) {
            if ((this.onMouseUpEventEvent != null)) {
                this.onMouseUpEventEvent(sender, e);
            }
        }
        
        internal void RaiseOnReadyStateChange(object sender, System.EventArgs e) {
            if ((this.onReadyStateChangeEvent != null)) {
                this.onReadyStateChangeEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// Holds the key-down arguments as two public, writable short fields that are set once by the
    /// constructor.
    /// </summary>
    public class _DDXYGraphEvents_KeyDownEvent {
        public short keyCode;
        public short shift;
        public _DDXYGraphEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode=keyCode;
            this.shift=shift;
        }
     }
}
