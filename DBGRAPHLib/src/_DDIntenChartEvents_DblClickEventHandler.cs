/*
 * Delegate type for the chart's double-click event, which takes no arguments.
 */
using System.Runtime.InteropServices;

namespace DBGRAPHLib
{
  [ComVisible(false)]
  public delegate void _DDIntenChartEvents_DblClickEventHandler();
}
