/*
 * Delegate for the chart's mouse-move event, carrying button, shift state and pixel coordinates.
 */
using System.Runtime.InteropServices;

namespace DBGRAPHLib
{
  [ComVisible(false)]
  public delegate void _DDIntenChartEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
}
