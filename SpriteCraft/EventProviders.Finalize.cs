using System.Runtime.InteropServices;
namespace SpriteCraft
{
	#pragma warning disable 465

	internal sealed partial class _ISpriteEvents_EventProvider
	{
		/// <summary>
		/// Called by Dispose: unadvises every sink helper still listed and releases the connection
		/// point, as the last remove does. A plain method, since a destructor can't be called by name.
		/// </summary>
		public void Finalize()
		{
			lock(this)
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_ISpriteEvents_SinkHelper helper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}
	}

	internal sealed partial class _IQueueEvents_EventProvider
	{
		/// <summary>
		/// Same cleanup as the sprite provider's Finalize.
		/// </summary>
		public void Finalize()
		{
			lock(this)
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_IQueueEvents_SinkHelper helper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}
	}
}
