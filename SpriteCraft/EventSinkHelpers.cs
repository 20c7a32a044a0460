/*
 * Two sink classes implement the SpriteCraft event interfaces by passing each call on to a public
 * delegate field of matching signature. Code in this assembly constructs a sink, assigns the
 * delegates it wants, and hands the sink to whatever raises the events. Each interface method
 * checks its delegate for null and then invokes it with the arguments unchanged.
 * ClassInterfaceType.None exposes the object to COM only through the interfaces it implements.
 */
namespace SpriteCraft
{
    /// <summary>
    /// Event sink for the _ISpriteEvents source interface: forwards each event to its delegate, if one is set.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISpriteEvents_SinkHelper : _ISpriteEvents
    {
        /// <summary>
        /// Each event has its own public delegate field, null by default, so an event is ignored
        /// until a handler is assigned to it.
        /// </summary>
        public _ISpriteEvents_OnDisposeEventHandler m_OnDisposeDelegate = null;

        public _ISpriteEvents_OnMouseClickEventHandler m_OnMouseClickDelegate = null;

        public _ISpriteEvents_OnMouseOverEventHandler m_OnMouseOverDelegate = null;

        public _ISpriteEvents_OnMouseUpEventHandler m_OnMouseUpDelegate = null;

        public _ISpriteEvents_OnMouseDownEventHandler m_OnMouseDownDelegate = null;

        public _ISpriteEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate = null;

        public _ISpriteEvents_OnUpdateEventHandler m_OnUpdateDelegate = null;

        public _ISpriteEvents_OnCollideEventHandler m_OnCollideDelegate = null;

        /// <summary>
        /// The cookie is kept for the sink's owner; this class only sets it to zero and never reads
        /// it.
        /// </summary>
        public int m_dwCookie = 0;

        public void OnDispose(object a)
        {
            // A null delegate means no listener, and invoking it would throw
            // NullReferenceException back into the caller raising the event.
            if (m_OnDisposeDelegate != null)
            {
                m_OnDisposeDelegate(a);
            }
        }

        public void OnMouseClick(SpriteCraft.ISprite a, float b, float c, int d)
        {
            if (m_OnMouseClickDelegate != null)
            {
                m_OnMouseClickDelegate(a, b, c, d);
            }
        }

        public void OnMouseOver(SpriteCraft.ISprite a, bool b)
        {
            if (m_OnMouseOverDelegate != null)
            {
                m_OnMouseOverDelegate(a, b);
            }
        }

        public void OnMouseUp(SpriteCraft.ISprite a, float b, float c, int d)
        {
            if (m_OnMouseUpDelegate != null)
            {
                m_OnMouseUpDelegate(a, b, c, d);
            }
        }

        public void OnMouseDown(SpriteCraft.ISprite a, float b, float c, int d)
        {
            if (m_OnMouseDownDelegate != null)
            {
                m_OnMouseDownDelegate(a, b, c, d);
            }
        }

        public void OnMouseMove(SpriteCraft.ISprite a, float b, float c)
        {
            if (m_OnMouseMoveDelegate != null)
            {
                m_OnMouseMoveDelegate(a, b, c);
            }
        }

        public void OnUpdate(SpriteCraft.ISprite a, int b)
        {
            if (m_OnUpdateDelegate != null)
            {
                m_OnUpdateDelegate(a, b);
            }
        }

        public void OnCollide(SpriteCraft.ISprite a, SpriteCraft.ISprite b)
        {
            if (m_OnCollideDelegate != null)
            {
                m_OnCollideDelegate(a, b);
            }
        }

        /// <summary>
        /// The constructor is internal, so only this assembly can create sinks. It repeats the
        /// field initializers, leaving every delegate null and the cookie 0.
        /// </summary>
        internal _ISpriteEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDisposeDelegate = null;
            m_OnMouseClickDelegate = null;
            m_OnMouseOverDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnUpdateDelegate = null;
            m_OnCollideDelegate = null;
        }
    }

    /// <summary>
    /// Event sink for the _IQueueEvents source interface: forwards Execute to its delegate, or returns 0 if none is set.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IQueueEvents_SinkHelper : _IQueueEvents
    {
        /// <summary>
        /// Unlike the sprite events, Execute returns a value, so the handler's int result goes back
        /// to the caller.
        /// </summary>
        public _IQueueEvents_ExecuteEventHandler m_ExecuteDelegate = null;

        public int m_dwCookie = 0;

        /// <summary>
        /// With a handler set, its return value comes back unchanged, such as 3 from a handler that
        /// returns 3. With no handler, the result is 0.
        /// </summary>
        public int Execute(SpriteCraft.IQue a)
        {
            if (m_ExecuteDelegate != null)
            {
                return m_ExecuteDelegate(a);
            }

            else
            {
                return 0;
            }
        }

        internal _IQueueEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ExecuteDelegate = null;
        }
    }
}
