/*
 * Declares the creatable COM chart control class. Every member is extern and forwards through COM
 * interop to the native control, so nothing here runs managed logic of its own. Callers set up
 * axes, ticks, grids, label formats and plot styles, and pass data through PlotChart or
 * PlotCharts. They can also link over DDE or print. The event interface named on the class is what
 * lets the runtime attach .NET handlers to the control's events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DBGRAPHLib
{
	/// <summary>
	/// ComImport with this GUID makes new DChartClass() activate the registered COM class with that
	/// CLSID instead of running a managed constructor. The ComSourceInterfaces string lists event
	/// interface names separated and ended by null characters.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5cb6ba69-f26a-11d2-ba6d-0080ad747b35")]
	[ComImport]
	[ComSourceInterfaces("DBGRAPHLib._DDChartEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	public class DChartClass : _DDChart, DChart, _DDChartEvents_Event
	{
		/// <summary>
		/// DispId -550 is the OLE Automation stock id for Refresh, so the call reaches the
		/// control's standard Refresh member.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-550)]
		public virtual extern void Refresh();

		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so the managed
		/// value is converted to a VARIANT for the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern short PlotChart([MarshalAs(UnmanagedType.Struct)] object Data);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern void ClearPlots();

		/// <summary>
		/// bInvertedOrder is optional; when the caller leaves it out, interop passes it as a
		/// missing VARIANT argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern short PlotCharts([MarshalAs(UnmanagedType.Struct)] object Data, short PlotNum, [Optional][MarshalAs(UnmanagedType.Struct)] object bInvertedOrder);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void SetXAxisViewNumber(int ViewNumber);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern void SetYAxisMinMax(double Min, double Max);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern void SetYAxisLog(int IsLog);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern void SetYAxisMapping(int IsMapping, double MappingMin, double MappingMax);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern void SetXAxisTickSpacing(short TickMode, double MajorNumer, double MinorNumber, double BaseNember);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern void SetYAxisTickSpacing(short TickMode, double MajorNumber, double MinorNumber, double BaseNumber);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern void SetXAxisTickMark(int TopTick, int BottomTick, int MajorTick, int MinorTick);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern void SetYAxisTickMark(int LeftTick, int RightTick, int MajorTick, int MinorTick);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern void SetXAxisTickLabel(int TopLabel, int BottomLabel);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern void SetYAxisTickLabel(int LeftLabel, int RightLabel);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern void SetXAxisGrid(int MajorGrid, int MinorGrid);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern void SetYAxisGrid(int MajorGrid, int MinorGrid);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(33)]
		public virtual extern void SetPlotParam(short PlotNumber, short LineStyle, short LineWidth, short PointStyle, short Interpolation, short FillBase);

		/// <summary>
		/// OLE_COLOR values are plain 32-bit uints here, so a System.Drawing.Color must be
		/// converted first, for example with ColorTranslator.ToOle.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern void SetPlotColor(short PlotNumber, [ComAliasName("stdole.OLE_COLOR")] uint LineColor, [ComAliasName("stdole.OLE_COLOR")] uint PointColor, [ComAliasName("stdole.OLE_COLOR")] uint FillColor);

		/// <summary>
		/// The format string is marshalled as a BSTR that interop allocates for the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern void SetXAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern void SetYAxisLabelFormat([MarshalAs(UnmanagedType.BStr)] string FormatString);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern void LinkRequest();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern void ConnectDde();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(39)]
		public virtual extern void DisconnectDde();

		/// <summary>
		/// Returns the control's int result unchanged; nothing here turns it into an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		public virtual extern int PrintHistoryChart([MarshalAs(UnmanagedType.BStr)] string Caption, short GridArrangement);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(41)]
		public virtual extern int PrintScreenChart();

		/// <summary>
		/// DispId -552 is the OLE Automation stock id for AboutBox.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();

		public virtual extern event _DDChartEvents_ClickEventHandler Click;

		public virtual extern event _DDChartEvents_DblClickEventHandler DblClick;

		public virtual extern event _DDChartEvents_KeyDownEventHandler KeyDown;

		public virtual extern event _DDChartEvents_KeyPressEventHandler KeyPress;

		public virtual extern event _DDChartEvents_KeyUpEventHandler KeyUp;

		public virtual extern event _DDChartEvents_MouseDownEventHandler MouseDown;

		public virtual extern event _DDChartEvents_MouseMoveEventHandler MouseMove;

		public virtual extern event _DDChartEvents_MouseUpEventHandler MouseUp;

		public virtual extern event _DDChartEvents_ReadyStateChangeEventHandler ReadyStateChange;

		public virtual extern event _DDChartEvents_LinkCloseEventHandler LinkClose;

		public virtual extern event _DDChartEvents_LinkErrorEventHandler LinkError;

		public virtual extern event _DDChartEvents_LinkOpenEventHandler LinkOpen;
	}
}
