/*
 * The other part of _DDIntenGraphEvents_EventProvider: the finalizer, which Dispose runs,
 * disconnects every helper still advised.
 */
namespace DBGRAPHLib
{
	internal sealed partial class _DDIntenGraphEvents_EventProvider
	{
		/// <summary>
		/// Runs from Dispose or the garbage collector: unadvises every helper still listed,
		/// releases the connection point and leaves the provider unconnected, as the last remove
		/// does. A finalizer never throws, so a failure here is dropped.
		/// </summary>
		~_DDIntenGraphEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_DDIntenGraphEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
