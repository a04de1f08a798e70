/*
 * Delegate for the chart's mouse-down event, carrying button, shift state and pixel coordinates.
 */
using System.Runtime.InteropServices;

namespace DBGRAPHLib
{
  [ComVisible(false)]
  public delegate void _DDIntenChartEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
}
